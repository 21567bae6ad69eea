// Stands in for DevExpress XtraPrinting's printing system: the document that links build (text areas and
// tables), the graphics that area handlers draw on, bricks and border sides.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Which sides of a brick get a border line.</summary>
    [Flags]
    public enum BorderSide { None = 0 }

    /// <summary>One piece of a built document: a text drawn by an area handler, or the rows of a printed control.</summary>
    internal class DocumentBlock
    {
        public string Text;
        public StringAlignment Alignment;
        public DataTable Table;
    }

    public class Document
    {
        internal readonly List<DocumentBlock> Blocks = new List<DocumentBlock>();

        /// <summary>Pages the content is scaled to fit across (0: no scaling).</summary>
        public int AutoFitToPagesWidth { get; set; }
    }

    /// <summary>Holds the document built by links, and reports its page count.</summary>
    public class PrintingSystem
    {
        public PrintingSystem()
        {
            Document = new Document();
        }

        public Document Document { get; private set; }

        /// <summary>Pages of the document as last laid out.</summary>
        public int PageCount { get; internal set; }
    }

    /// <summary>Alignment of the text that the graphics draws next.</summary>
    public class BrickStringFormat
    {
        public BrickStringFormat(StringAlignment alignment)
        {
            Alignment = alignment;
        }

        internal StringAlignment Alignment { get; private set; }
    }

    /// <summary>A piece of text with its place and colours.</summary>
    public class TextBrick
    {
        /// <summary>The document is plain text, so border and colours are not kept.</summary>
        public TextBrick(BorderSide sides, float borderWidth, Color borderColor, Color backColor, Color foreColor)
        {
        }

        public string Text { get; set; }
        public RectangleF Rect { get; set; }
    }

    /// <summary>What an area handler draws on: each drawn text becomes a text block of the document.</summary>
    public class BrickGraphics
    {
        private readonly List<DocumentBlock> blocks;

        internal BrickGraphics(PrintingSystem printingSystem, List<DocumentBlock> blocks, SizeF clientPageSize)
        {
            PrintingSystem = printingSystem;
            this.blocks = blocks;
            ClientPageSize = clientPageSize;
            StringFormat = new BrickStringFormat(StringAlignment.Near);
        }

        public PrintingSystem PrintingSystem { get; private set; }
        public SizeF ClientPageSize { get; private set; }
        public BrickStringFormat StringFormat { get; set; }
        public Font Font { get; set; }

        public void DrawString(string text, RectangleF rect)
        {
            blocks.Add(new DocumentBlock { Text = text ?? "", Alignment = StringFormat.Alignment });
        }

        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            DrawString(text, rect);
        }

        public void DrawBrick(TextBrick brick)
        {
            DrawString(brick.Text, brick.Rect);
        }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        internal CreateAreaEventArgs(BrickGraphics graph)
        {
            Graph = graph;
        }

        public BrickGraphics Graph { get; private set; }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);
}
