using ZenbeVia.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Windows;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Letter keys share btnKeyBoard_Click; columns step 53 pixels: x=3, 56, 109.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOSGlobal));
            this.btnClearKB.Font = new System.Drawing.Font("昳昩昢昳昣昳昣昳星昣昛昩旛昻昩昻旂昣昣昢昣昣昻昵昻旅昪昻昣昻", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearKB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnClearKB.Location = new System.Drawing.Point(430, 234);
            this.btnClearKB.Name = "昳昩昩昻昳昣昳昣昳星昣旆旅昳昤昻昣昳昞昻昣昣昻昨昣旆旅昻昪昣昻昣昣昣昢";
            this.btnClearKB.Size = new System.Drawing.Size(104, 41);
            this.btnClearKB.TabIndex = 69;
            this.btnClearKB.Text = "昻旆昣昣昣昻昣昣昣";
            this.btnClearKB.UseVisualStyleBackColor = false;
            this.btnClearKB.Click += new System.EventHandler(this.btnClearKB_Click);
            // 
            // button38
            // 
            this.button38.BackColor = System.Drawing.Color.Transparent;
            this.button38.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣旀昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button38.ButtonValue = null;
            this.button38.ControlCode = null;
            this.button38.FlatAppearance.BorderSize = 0;
            this.button38.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button38.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昵昻昢昣昣昪昨昪昵昻昫昻昣昻昣昣昣昣昢", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button38.Location = new System.Drawing.Point(537, 234);
            this.button38.Name = "昳昩昩昳昣昳昣昳星昻昣昩旅昳昤昻昣昣昣昢昣昣昣昣昨昪昻昩昻昣昣昣昣昢";
            this.button38.Size = new System.Drawing.Size(47, 41);
            this.button38.TabIndex = 68;
            this.button38.Text = "昣昻昣昣昣昣昣昣";
            this.button38.UseVisualStyleBackColor = false;
            this.button38.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button55
            // 
            this.button55.BackColor = System.Drawing.Color.Transparent;
            this.button55.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昣昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button55.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button55.ButtonValue = null;
            this.button55.ControlCode = null;
            this.button55.FlatAppearance.BorderSize = 0;
            this.button55.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button55.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button55.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昵昣星昣昣昣昫昪昪昛昻昣昻昣昣昣昣昢", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button55.Location = new System.Drawing.Point(109, 234);
            this.button55.Name = "昳昩昩昳昣昳昣昳星昻昣昩旅昳昤昻旅昻昣昣昢昣昣昣昣昨昻昣昻昣昣昣昣昢";
            this.button55.Size = new System.Drawing.Size(213, 41);
            this.button55.TabIndex = 66;
            this.button55.Text = "昻昣昢昪昪旃昻昣昣昣昢";
            this.button55.UseVisualStyleBackColor = false;
            this.button55.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnCaps
            // 
            this.btnCaps.BackColor = System.Drawing.Color.Transparent;
            this.btnCaps.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃啚昳昣昻旅昳昨昻昣旆昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.btnCaps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCaps.ButtonValue = null;
            this.btnCaps.ControlCode = null;
            this.btnCaps.FlatAppearance.BorderSize = 0;
            this.btnCaps.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCaps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaps.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昩旅昳昤昻昣昪昣昣昢昣昣昣昣昨昻昣昻", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCaps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnCaps.Location = new System.Drawing.Point(3, 234);
            this.btnCaps.Name = "昳昩昩昳昣昳昣昳星昻昣昩昻昣昻旅昻昣昣昣旆昨昻昣昻昣昣昣昻昣昣昢";
            this.btnCaps.Size = new System.Drawing.Size(104, 41);
            this.btnCaps.TabIndex = 65;
            this.btnCaps.Text = "昢昪昻昣昻昣昻昵昪昪昫昣昣昣";
            this.btnCaps.UseVisualStyleBackColor = false;
            this.btnCaps.Click += new System.EventHandler(this.btnCaps_Click);
            // 
            // button49
            // 
            this.button49.BackColor = System.Drawing.Color.Transparent;
            this.button49.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昪昳昣昻旅昳昨昻昣昫昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button49.ButtonValue = null;
            this.button49.ControlCode = null;
            this.button49.FlatAppearance.BorderSize = 0;
            this.button49.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button49.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昵昻星昣昣昩旅昱昣昩旆昳昳昞昱是昳旆", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button49.Location = new System.Drawing.Point(533, 6);
            this.button49.Name = "昳昩昪昳昣昳昣昳星昣昫昳昨昱昣旆昣昳昞昱旆昣旆昣昣昣昩昣昣昢";
            this.button49.Size = new System.Drawing.Size(51, 41);
            this.button49.TabIndex = 64;
            this.button49.Text = "昪昪昢昱昪旅昩";
            this.button49.UseVisualStyleBackColor = false;
            this.button49.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button51
            // 
            this.button51.BackColor = System.Drawing.Color.Transparent;
            this.button51.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昪昳昣昻旅昳昨昻昣啚昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button51.ButtonValue = null;
            this.button51.ControlCode = null;
            this.button51.FlatAppearance.BorderSize = 0;
            this.button51.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button51.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昩昻昣昩旅昻昫昫昩旆昣昩昣昣昣昩昣昣昢", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button51.Location = new System.Drawing.Point(533, 144);
            this.button51.Name = "昳昩昩昳昣昳昣昳星昻昣昱昳昨昣星昣昣昩旅昱昣昩旆昳昳昪昪昩昱是昳旆";
            this.button51.Size = new System.Drawing.Size(51, 41);
            this.button51.TabIndex = 62;
            this.button51.Text = "昩昱昱是昱昩點";
            this.button51.UseVisualStyleBackColor = false;
            this.button51.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button52
            // 
            this.button52.BackColor = System.Drawing.Color.Transparent;
            this.button52.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昣昳昣昻旅昳昨昻昣昩昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button52.ButtonValue = null;
            this.button52.ControlCode = null;
            this.button52.FlatAppearance.BorderSize = 0;
            this.button52.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button52.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button52.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昹昣昹昻昳昣昹昣昳昣昹昳昪昣昣昣昳昹旆昳", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button52.Location = new System.Drawing.Point(533, 52);
            this.button52.Name = "昳昩昩昳昣昳昣昳星昻昣昣昣旅昳昤昻昣昣昻昣昣昣昣昨昢昣昳昳昩昳昳";
            this.button52.Size = new System.Drawing.Size(51, 41);
            this.button52.TabIndex = 61;
            this.button52.Text = "昩昩昩昩昩昩";
            this.button52.UseVisualStyleBackColor = false;
            this.button52.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button53
            // 
            this.button53.BackColor = System.Drawing.Color.Transparent;
            this.button53.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昣昳昣昻旅昳昨昻昣啚昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button53.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button53.ButtonValue = null;
            this.button53.ControlCode = null;
            this.button53.FlatAppearance.BorderSize = 0;
            this.button53.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button53.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button53.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昩昹昳星昻昳昳昩昳昣昣昹昳昣昣昹昳昹昳昪昣昣昣", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button53.Location = new System.Drawing.Point(533, 98);
            this.button53.Name = "昳昩昩昳昣昳昣昳星昻昣昩昻昻旅昳昤昻昣昣昻昣昣昣昣昨昻昣昪昱昣";
            this.button53.Size = new System.Drawing.Size(51, 41);
            this.button53.TabIndex = 60;
            this.button53.Text = "昩昩昱昪昱昣昪昩";
            this.button53.UseVisualStyleBackColor = false;
            this.button53.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.Color.Transparent;
            this.button28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昹昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button28.ButtonValue = null;
            this.button28.ControlCode = null;
            this.button28.FlatAppearance.BorderSize = 0;
            this.button28.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button28.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昹昣昱昹昳星昩昳昣昻昣昳旀昳昣昣昣昳昣昳星昻昪", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button28.Location = new System.Drawing.Point(480, 6);
            this.button28.Name = "昳昩昱昳昣昳昣昳星昻昣昳昻昱昵昣旅昳昤昻昣昣昩昪昣昣昣昨昣昳昪";
            this.button28.Size = new System.Drawing.Size(51, 41);
            this.button28.TabIndex = 59;
            this.button28.Text = "昪昪昪昪昪昳昻";
            this.button28.UseVisualStyleBackColor = false;
            this.button28.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.Transparent;
            this.button24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳昪昩昳昣昻旅昳昨昻昣昪昩昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button24.ButtonValue = null;
            this.button24.ControlCode = null;
            this.button24.FlatAppearance.BorderSize = 0;
            this.button24.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button24.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昱昪昪昪昳昣昣昻昨昪昽昩昳昳昳是昪昪昩", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button24.Location = new System.Drawing.Point(427, 6);
            this.button24.Name = "昳昩昩昳昣昳昣昳星昱昪昪昪昳昣昣昻昨昻昣昻昣昳昞昻昪昣昳昣昻旀";
            this.button24.Size = new System.Drawing.Size(51, 41);
            this.button24.TabIndex = 58;
            this.button24.Text = "昻旆昻昪旅啷";
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.Transparent;
            this.button22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃啚昳昣昻旅昳昨昻昣昫昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button22.ButtonValue = null;
            this.button22.ControlCode = null;
            this.button22.FlatAppearance.BorderSize = 0;
            this.button22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昳昩昪星昣昣昣旆昪昪昫昛昣昣昣昣昣昨昱昻昪", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button22.Location = new System.Drawing.Point(374, 6);
            this.button22.Name = "昳昩昩昳昣昳昣昳星昻昣昻昳星昪星昣昣昣旆昪昪昫旆旆昨昻昣昣";
            this.button22.Size = new System.Drawing.Size(51, 41);
            this.button22.TabIndex = 57;
            this.button22.Text = "昻旀昻昢旅昳";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.Transparent;
            this.button23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳昩昩昳昣昻旅昳昨昻昣昣昣昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button23.ButtonValue = null;
            this.button23.ControlCode = null;
            this.button23.FlatAppearance.BorderSize = 0;
            this.button23.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button23.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昹昩昣昣昣昳昣昹昩昪昪旅昳昨昳是昹昳昣昳點昹星", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button23.Location = new System.Drawing.Point(321, 6);
            this.button23.Name = "昳昩昩昳昣昳昣昳星昻昣昩昻昦昻昪昪昪昣昣昣旅昳昤昻昣昪昹";
            this.button23.Size = new System.Drawing.Size(51, 41);
            this.button23.TabIndex = 56;
            this.button23.Text = "昻昻昩昳昻昦昻昻";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.Transparent;
            this.button15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昻昳昣昻旅昳昨昻昣昣啚昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button15.ButtonValue = null;
            this.button15.ControlCode = null;
            this.button15.FlatAppearance.BorderSize = 0;
            this.button15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button15.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昩昩昣昣昩旅昱昣昭旅昳昳昩昱昣昭旅昳", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button15.Location = new System.Drawing.Point(268, 6);
            this.button15.Name = "昳昩昩昳昣昳昣昳星昻昣昩旅昳昤昣昹昣昣昩昣昣昣旅昳昹昱昆昱昣";
            this.button15.Size = new System.Drawing.Size(51, 41);
            this.button15.TabIndex = 55;
            this.button15.Text = "昻";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Transparent;
            this.button16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昫昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button16.ButtonValue = null;
            this.button16.ControlCode = null;
            this.button16.FlatAppearance.BorderSize = 0;
            this.button16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昱昹昣昣昩昻昣旅昳昤昳昳昣昰昻昳昳昳昣", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button16.Location = new System.Drawing.Point(215, 6);
            this.button16.Name = "昳昩昩昳昣昳昣昳星卿昻昣昣星昹昣旅昳昤昻昣昣昻啚昳旅昳";
            this.button16.Size = new System.Drawing.Size(51, 41);
            this.button16.TabIndex = 54;
            this.button16.Text = "昻昣昻昪旅昻昣昻昪昪昪騛";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.Transparent;
            this.button17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昣昳昣昻旅昳昨昻昣昣昻昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button17.ButtonValue = null;
            this.button17.ControlCode = null;
            this.button17.FlatAppearance.BorderSize = 0;
            this.button17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昩昩昳昣昻昣昳昞昻昩昳昣昣昳旅昳昳昻昪昩昻", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button17.Location = new System.Drawing.Point(162, 6);
            this.button17.Name = "昳昩昩昳昣昳昣昳星昻昣昣昣昳昣昻昣昻昳昞昻昣昣昰昳昣昣旅昳旅昣昳昳昻昣昩昣";
            this.button17.Size = new System.Drawing.Size(51, 41);
            this.button17.TabIndex = 53;
            this.button17.Text = "昳昻昳昩昱昣昻昣昩昩昳昣昻昣昳昩昩昩昩騛";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Transparent;
            this.button12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昪昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button12.ButtonValue = null;
            this.button12.ControlCode = null;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("昳昩昳昩昣昩昩昩昹昪昹昳昣昣昳昳昩昩昭旆昳昣昣昣昣昣旅昻", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button12.Location = new System.Drawing.Point(109, 6);
            this.button12.Name = "昳昩昩昳昣昫昣昳昣昳昣昳昣昳星昻昣昩旅昳昤昣昻昣昳昞昻昣昣昻昣昣昣昨昻昻昩";
            this.button12.Size = new System.Drawing.Size(51, 41);
            this.button12.TabIndex = 52;
            this.button12.Text = "昩昳卿昻昩昣昳昻昢昩騛";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.Transparent;
            this.button13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昣啚昳旅昳昳昩昳昩昳昣昩昳昻旅昳昳")));
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button13.ButtonValue = null;
            this.button13.ControlCode = null;
            this.button13.FlatAppearance.BorderSize = 0;
            this.button13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳昣昻昹昫昻昣昫昳昩昳昩昩昪昳昻旅昳昻昣昣昳昣昹", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button13.Location = new System.Drawing.Point(56, 6);
            this.button13.Name = "昳昩昩昳昣昳昣昳昣昻昣昵昻昣昣卿昳昣昳昱昻昦昳昩昣昹昣昣昩昩旆昣";
            this.button13.Size = new System.Drawing.Size(51, 41);
            this.button13.TabIndex = 51;
            this.button13.Text = "昪昱旅昳昻昳昪昳昳騛";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnZ
            // 
            this.btnZ.BackColor = System.Drawing.Color.Transparent;
            this.btnZ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昫啚昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.btnZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnZ.ButtonValue = null;
            this.btnZ.ControlCode = null;
            this.btnZ.FlatAppearance.BorderSize = 0;
            this.btnZ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZ.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昳昩啚昣昣昩昣昣昣昹昣昣昩旆昳昣昳昰昻點點", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnZ.Location = new System.Drawing.Point(3, 6);
            this.btnZ.Name = "昳昩昩昳昣昳昣昳星昻昣昩昻昻點昪昪昫昻昣昣昣昪昳昣昳星昻";
            this.btnZ.Size = new System.Drawing.Size(51, 41);
            this.btnZ.TabIndex = 50;
            this.btnZ.Text = "昻昣昣昣昣昣昪昻昻";
            this.btnZ.UseVisualStyleBackColor = false;
            this.btnZ.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button30
            // 
            this.button30.BackColor = System.Drawing.Color.Transparent;
            this.button30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣啚昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button30.ButtonValue = null;
            this.button30.ControlCode = null;
            this.button30.FlatAppearance.BorderSize = 0;
            this.button30.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button30.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昹昻昹昳昳昿昻點昢昮旆昣昻昣昳昳昹昰昰優昳", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button30.Location = new System.Drawing.Point(480, 144);
            this.button30.Name = "昳昩昪昳昣昳昣昳星昪昳昣昳昣昳昳昣昳昣昫昻昣昻 № 460/2017";
            this.button30.Size = new System.Drawing.Size(51, 41);
            this.button30.TabIndex = 48;
            this.button30.Text = "昪昪昪昪昪昪昪昪旅";
            this.button30.UseVisualStyleBackColor = false;
            this.button30.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button31
            // 
            this.button31.BackColor = System.Drawing.Color.Transparent;
            this.button31.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃啚昳昣昻旅昳昨昻昣啚昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button31.ButtonValue = null;
            this.button31.ControlCode = null;
            this.button31.FlatAppearance.BorderSize = 0;
            this.button31.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button31.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昹昳昫昣昨昣旆昣旆昛昣昣昣昣昨昫昣昳昫", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button31.Location = new System.Drawing.Point(427, 190);
            this.button31.Name = "昳昩昩昳昣昳昣昳星昹昱昣昻昪昩昻昣昻昣昳昞昻昻昪昩";
            this.button31.Size = new System.Drawing.Size(51, 41);
            this.button31.TabIndex = 47;
            this.button31.Text = "旆昣昣昣昻啷旃昳昣";
            this.button31.UseVisualStyleBackColor = false;
            this.button31.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBL
            // 
            this.btnKBL.BackColor = System.Drawing.Color.Transparent;
            this.btnKBL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昣昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.btnKBL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBL.ButtonValue = null;
            this.btnKBL.ControlCode = null;
            this.btnKBL.FlatAppearance.BorderSize = 0;
            this.btnKBL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBL.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昩昹昩昣昣昣昻旀昣旅昣昹昻昣昢昣旅", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBL.Location = new System.Drawing.Point(427, 144);
            this.btnKBL.Name = "昳昩昩昳昣昳昣昳星昻昣昩昹昩昣昣昣昻旀昣旅昣昣昻昱旆昨";
            this.btnKBL.Size = new System.Drawing.Size(51, 41);
            this.btnKBL.TabIndex = 46;
            this.btnKBL.Text = "昣昩昱昻昣昢昢昪昪";
            this.btnKBL.UseVisualStyleBackColor = false;
            this.btnKBL.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button33
            // 
            this.button33.BackColor = System.Drawing.Color.Transparent;
            this.button33.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昩昣啚昳昞昻昣昳旀昳昛昣昣昣昣昪昪昳昣昪昻昪昢昪昣")));
            this.button33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button33.ButtonValue = null;
            this.button33.ControlCode = null;
            this.button33.FlatAppearance.BorderSize = 0;
            this.button33.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button33.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星旆昱旂昣昪昻昣", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button33.Location = new System.Drawing.Point(374, 190);
            this.button33.Name = "昳昩昩昳昣昳昣昣啚昣昣昩昳昣昩昳昣昨昣昣昪旀旆昳昣昣昣昣昣昣";
            this.button33.Size = new System.Drawing.Size(51, 41);
            this.button33.TabIndex = 45;
            this.button33.Text = "昣昣昪旂旅昳昹昳星昪旆";
            this.button33.UseVisualStyleBackColor = false;
            this.button33.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBM
            // 
            this.btnKBM.BackColor = System.Drawing.Color.Transparent;
            this.btnKBM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昩昣啚昳昞昻昣昳旀昳昛昣昣昣昣昢昪昳昣昪旆旆旅κ")));
            this.btnKBM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBM.ButtonValue = null;
            this.btnKBM.ControlCode = null;
            this.btnKBM.FlatAppearance.BorderSize = 0;
            this.btnKBM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBM.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昣昣星昩昳昣昳星昣昣昪昪昳昣昩昪", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBM.Location = new System.Drawing.Point(321, 190);
            this.btnKBM.Name = "昳昩昩昳昣昳昣昳星昻昣昪昣昪昣昣昣昻昩昣昣昣昫昣昣昣昣昻昢昣昣";
            this.btnKBM.Size = new System.Drawing.Size(51, 41);
            this.btnKBM.TabIndex = 44;
            this.btnKBM.Text = "昣昪昪昪昪旅";
            this.btnKBM.UseVisualStyleBackColor = false;
            this.btnKBM.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBK
            // 
            this.btnKBK.BackColor = System.Drawing.Color.Transparent;
            this.btnKBK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昣昳昞昻昣昳旀昳昛昣昣昣昻昻昳昣昳星昻昣昩")));
            this.btnKBK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBK.ButtonValue = null;
            this.btnKBK.ControlCode = null;
            this.btnKBK.FlatAppearance.BorderSize = 0;
            this.btnKBK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBK.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昣昩昪刔昻昣昪昩昳昳昳昻昨", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBK.Location = new System.Drawing.Point(374, 144);
            this.btnKBK.Name = "昳昩昩昳昣昳昣昳星昣昩昪刔昻昣昪昩昳昳昳昻旀旆昳昣昣昣昣昣昣昣";
            this.btnKBK.Size = new System.Drawing.Size(51, 41);
            this.btnKBK.TabIndex = 43;
            this.btnKBK.Text = "昣昣旆昣啚昪昱";
            this.btnKBK.UseVisualStyleBackColor = false;
            this.btnKBK.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBJ
            // 
            this.btnKBJ.BackColor = System.Drawing.Color.Transparent;
            this.btnKBJ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昣昳昞昻昣昳旀昳昛昣昣昣昣昲昪昳昣昪ὸکॖ")));
            this.btnKBJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBJ.ButtonValue = null;
            this.btnKBJ.ControlCode = null;
            this.btnKBJ.FlatAppearance.BorderSize = 0;
            this.btnKBJ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBJ.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昮昳昣昪昻昣昪昪刓旅昱昪昻昣昣", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBJ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBJ.Location = new System.Drawing.Point(321, 144);
            this.btnKBJ.Name = "昳昩昩昳昣昳昣昳星昻昣昪昪昪昪泼旆昪昱昪昩昪昹昳昹昻昪昣昻";
            this.btnKBJ.Size = new System.Drawing.Size(51, 41);
            this.btnKBJ.TabIndex = 42;
            this.btnKBJ.Text = "昣昣昣昣昢昣昣";
            this.btnKBJ.UseVisualStyleBackColor = false;
            this.btnKBJ.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBN
            // 
            this.btnKBN.BackColor = System.Drawing.Color.Transparent;
            this.btnKBN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昩昣啚昳昞昻昣昳旀昳昣昰昳昣昳昻昣昩昣昣昣昣昳昣昳昻昪昣昣昻昣昻")));
            this.btnKBN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBN.ButtonValue = null;
            this.btnKBN.ControlCode = null;
            this.btnKBN.FlatAppearance.BorderSize = 0;
            this.btnKBN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBN.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昩昪刓昻昣昪昪昪昳昣昩昪", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBN.Location = new System.Drawing.Point(268, 190);
            this.btnKBN.Name = "昳昩昩昳昣昳昣昳星昻昣昩昹昻昣昣昪啚昳昣昳昻昪昪昣";
            this.btnKBN.Size = new System.Drawing.Size(51, 41);
            this.btnKBN.TabIndex = 41;
            this.btnKBN.Text = "昳昻昪昱昪旃昣昣";
            this.btnKBN.UseVisualStyleBackColor = false;
            this.btnKBN.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBB
            // 
            this.btnKBB.BackColor = System.Drawing.Color.Transparent;
            this.btnKBB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昩昣啚昳昞昻昣昳旀昳昛昣昣昣昣昫昪昳昣昪旂昳旆")));
            this.btnKBB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBB.ButtonValue = null;
            this.btnKBB.ControlCode = null;
            this.btnKBB.FlatAppearance.BorderSize = 0;
            this.btnKBB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBB.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昣昣昣昻昩昳昣昳星昣昣昣昢昩昳昣昳点", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBB.Location = new System.Drawing.Point(215, 190);
            this.btnKBB.Name = "昳昩昩昳昣昳昣昳星昣昩昪刔昻昣昪昩昳昳昳昰昻昣昣昢昻旆昨昻";
            this.btnKBB.Size = new System.Drawing.Size(51, 41);
            this.btnKBB.TabIndex = 40;
            this.btnKBB.Text = "昻昣昳昳昰昻昣昢昰昩騛";
            this.btnKBB.UseVisualStyleBackColor = false;
            this.btnKBB.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBV
            // 
            this.btnKBV.BackColor = System.Drawing.Color.Transparent;
            this.btnKBV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昩昹昳昞昻昣昳旀昳昛昣昣昣昣昪昻昣昳昣昻昣昻昪旂昪旅昻昩")));
            this.btnKBV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBV.ButtonValue = null;
            this.btnKBV.ControlCode = null;
            this.btnKBV.FlatAppearance.BorderSize = 0;
            this.btnKBV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBV.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昣昩昻昣昩昮昪昪昪昣昪昣昻昣昣昩昪昩", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBV.Location = new System.Drawing.Point(162, 190);
            this.btnKBV.Name = "昳昩昩昳昣昳昣昳星昣昩昻昣昣昪昣昣昪昣昣旃昩昣昣";
            this.btnKBV.Size = new System.Drawing.Size(51, 41);
            this.btnKBV.TabIndex = 39;
            this.btnKBV.Text = "昪昣昣昪昪昣昣旆昣";
            this.btnKBV.UseVisualStyleBackColor = false;
            this.btnKBV.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBC
            // 
            this.btnKBC.BackColor = System.Drawing.Color.Transparent;
            this.btnKBC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃啚昳昣昻旅昳昨昻昣昻昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.btnKBC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBC.ButtonValue = null;
            this.btnKBC.ControlCode = null;
            this.btnKBC.FlatAppearance.BorderSize = 0;
            this.btnKBC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBC.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昹昣昹昳昳昻昣昩旅昳昤昻昣昢旅昻昣昪昣昣昣昣旀", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBC.Location = new System.Drawing.Point(109, 190);
            this.btnKBC.Name = "昳昩昩昳昣昳昣昳星昹昣昹昳昳昻昣昩旅昳昤昻昣昢昣昣昪昣昣昣昣旀昳昳";
            this.btnKBC.Size = new System.Drawing.Size(51, 41);
            this.btnKBC.TabIndex = 38;
            this.btnKBC.Text = "昣昣昣昣旅旆昣";
            this.btnKBC.UseVisualStyleBackColor = false;
            this.btnKBC.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBX
            // 
            this.btnKBX.BackColor = System.Drawing.Color.Transparent;
            this.btnKBX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃啚昳昣昻旅昳昨昻昣昩昻昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.btnKBX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBX.ButtonValue = null;
            this.btnKBX.ControlCode = null;
            this.btnKBX.FlatAppearance.BorderSize = 0;
            this.btnKBX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBX.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昹昣昹昳昳昻昣昩昻昻點昣昣昻昣旅昣啷點", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBX.Location = new System.Drawing.Point(56, 190);
            this.btnKBX.Name = "昳昩昩昳昣昳昣昳星昹昣昹昳昳昻昣昩旅昳昤昻昣昪昣昩昣昣昣昣昣昣昣";
            this.btnKBX.Size = new System.Drawing.Size(51, 41);
            this.btnKBX.TabIndex = 37;
            this.btnKBX.Text = "昻昣昣昪昣昻昪昩";
            this.btnKBX.UseVisualStyleBackColor = false;
            this.btnKBX.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBZ
            // 
            this.btnKBZ.BackColor = System.Drawing.Color.Transparent;
            this.btnKBZ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣啚昣啚昣昣昪昣昣昣昳昣昣昳昪昳昣昮昢昣昣旅昣昣")));
            this.btnKBZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBZ.ButtonValue = null;
            this.btnKBZ.ControlCode = null;
            this.btnKBZ.FlatAppearance.BorderSize = 0;
            this.btnKBZ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBZ.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昹昣昪昻昣映昻昣昻昣昪昣昣昣昣昣騛騛騛", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBZ.Location = new System.Drawing.Point(3, 190);
            this.btnKBZ.Name = "昳昩昩昳昣昳昣昳星昳昩昩昣昣昪昣昳昻昣昣昣旅昳昣昻昣昣昣昪";
            this.btnKBZ.Size = new System.Drawing.Size(51, 41);
            this.btnKBZ.TabIndex = 36;
            this.btnKBZ.Text = "昣旃昣昳昣昣昻昣旆昣";
            this.btnKBZ.UseVisualStyleBackColor = false;
            this.btnKBZ.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBH
            // 
            this.btnKBH.BackColor = System.Drawing.Color.Transparent;
            this.btnKBH.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昫昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.btnKBH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBH.ButtonValue = null;
            this.btnKBH.ControlCode = null;
            this.btnKBH.FlatAppearance.BorderSize = 0;
            this.btnKBH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBH.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昫昻昣昣昻昩旅昳昤昳昳昩昣昱昰昳昳昳昳", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBH.Location = new System.Drawing.Point(268, 144);
            this.btnKBH.Name = "昳昩昩昳昣昳昣昳星昣昣昣昳昩昻昣昣昻昣昣昣昣旆昪昢卿昻昣昣騛";
            this.btnKBH.Size = new System.Drawing.Size(51, 41);
            this.btnKBH.TabIndex = 35;
            this.btnKBH.Text = "昣昻昣昣昻卿昪騛";
            this.btnKBH.UseVisualStyleBackColor = false;
            this.btnKBH.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBG
            // 
            this.btnKBG.BackColor = System.Drawing.Color.Transparent;
            this.btnKBG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昩昳昞昻昣昳旀昳昣昰昳昣昻星昣昣旅昳昞昻昣")));
            this.btnKBG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBG.ButtonValue = null;
            this.btnKBG.ControlCode = null;
            this.btnKBG.FlatAppearance.BorderSize = 0;
            this.btnKBG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBG.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昣昣昣昳昫昩昣昣昩昳昣昳昪昩昣昣昳昣昣昳昣卿昻昣昻", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBG.Location = new System.Drawing.Point(215, 144);
            this.btnKBG.Name = "昳昩昩昳昣昳昣昳星昹昩昻昣昻昣昣昳昩昩昱昳昣昪昩昩昱昻昣旆昫昣";
            this.btnKBG.Size = new System.Drawing.Size(51, 41);
            this.btnKBG.TabIndex = 34;
            this.btnKBG.Text = "昳昣昻昣昣昻點昣昣昻";
            this.btnKBG.UseVisualStyleBackColor = false;
            this.btnKBG.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBF
            // 
            this.btnKBF.BackColor = System.Drawing.Color.Transparent;
            this.btnKBF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昪昩昳昞昻昣昳旀昳昣昰昳昣昻星昣昣旅昳星")));
            this.btnKBF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBF.ButtonValue = null;
            this.btnKBF.ControlCode = null;
            this.btnKBF.FlatAppearance.BorderSize = 0;
            this.btnKBF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBF.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昹昣昹昳昳昻昣昩旅昳昤昻昣昱昹昳昣昣昫昳昳昰昻昩", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBF.Location = new System.Drawing.Point(162, 144);
            this.btnKBF.Name = "昳昩昩昳昣昳昣昳昣昳昳昭昳昣昣旆旅昳昤昻昣昻昣昳昞昻昣昣旆旂";
            this.btnKBF.Size = new System.Drawing.Size(51, 41);
            this.btnKBF.TabIndex = 33;
            this.btnKBF.Text = "昣昣昣昣昣旃昣旈";
            this.btnKBF.UseVisualStyleBackColor = false;
            this.btnKBF.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBD
            // 
            this.btnKBD.BackColor = System.Drawing.Color.Transparent;
            this.btnKBD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昪昳昣昻旅昳昨昻昣啚昩昳昞昻昣昣昣昩昩昳昣昣昪昳昳旆昳昩昣昻昪")));
            this.btnKBD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBD.ButtonValue = null;
            this.btnKBD.ControlCode = null;
            this.btnKBD.FlatAppearance.BorderSize = 0;
            this.btnKBD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBD.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昳昩昹昻昹昳昻昣昩昳昣昳昣昱昱昣昩昣昪昳昣昱昪昪昪", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBD.Location = new System.Drawing.Point(109, 144);
            this.btnKBD.Name = "昳昩昩昳昣昳昣昳星昣昣昣昳昩昻昣昣昻昣昣昣昣旆昪昢卿昻昣昣昢";
            this.btnKBD.Size = new System.Drawing.Size(51, 41);
            this.btnKBD.TabIndex = 32;
            this.btnKBD.Text = "昣昣昣昢昣昳昣昣昻昣昣騛";
            this.btnKBD.UseVisualStyleBackColor = false;
            this.btnKBD.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBS
            // 
            this.btnKBS.BackColor = System.Drawing.Color.Transparent;
            this.btnKBS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃啚昳昣昻旅昳昨昻昣啚昣啚昣昣昹昣昣昣昪昻昳昩昣昣昹昳昣昣旆昳旅昳昣")));
            this.btnKBS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBS.ButtonValue = null;
            this.btnKBS.ControlCode = null;
            this.btnKBS.FlatAppearance.BorderSize = 0;
            this.btnKBS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBS.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昻昣昩昻昣점昩昣昣昩昣昣昩昣昣昩昣昻旅昱", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBS.Location = new System.Drawing.Point(56, 144);
            this.btnKBS.Name = "昳昩昩昳昣昳昣昳星昻昣昣昣星昩昳昣昳昩昣昪昣昣昣昣昣昣昫昪";
            this.btnKBS.Size = new System.Drawing.Size(51, 41);
            this.btnKBS.TabIndex = 31;
            this.btnKBS.Text = "昣昨昣昣昫昣昻昪昪";
            this.btnKBS.UseVisualStyleBackColor = false;
            this.btnKBS.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBA
            // 
            this.btnKBA.BackColor = System.Drawing.Color.Transparent;
            this.btnKBA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昻昣昳昞昻昣昳旀昳昛昣昣昣昻昺昻昣昣昣昣旆昪")));
            this.btnKBA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBA.ButtonValue = null;
            this.btnKBA.ControlCode = null;
            this.btnKBA.FlatAppearance.BorderSize = 0;
            this.btnKBA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBA.Font = new System.Drawing.Font("昳昩昩昳昣昳昣昳星昣昩昻昳昻昢昻昣昳昣昳昣昳昣昩昣昪昣昣昳", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBA.Location = new System.Drawing.Point(3, 144);
            this.btnKBA.Name = "昳昩昩昳昣昳昣昳星昻昣昩昻昣昣昵昪旆昣旅昮昣昣昣";
            this.btnKBA.Size = new System.Drawing.Size(51, 41);
            this.btnKBA.TabIndex = 30;
            this.btnKBA.Text = "昢昣昳昳昪昣星昣旆昣";
            this.btnKBA.UseVisualStyleBackColor = false;
            this.btnKBA.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.Color.Transparent;
            this.button27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃昩昳昣昻旅昳昨昻昣昳昻昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.button27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button27.ButtonValue = null;
            this.button27.ControlCode = null;
            this.button27.FlatAppearance.BorderSize = 0;
            this.button27.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button27.Font = new System.Drawing.Font("昳昩昱昳昣昳昣昳星昣昩昳昣昳昃昻昳昳昳昳昳昣昣昣昣昢昪旅", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.button27.Location = new System.Drawing.Point(480, 52);
            this.button27.Name = "昳昩昩昳昣昳昣昳星昣昤昣昤昣昣旆昻昻昻昳昢昣昣昫";
            this.button27.Size = new System.Drawing.Size(51, 41);
            this.button27.TabIndex = 28;
            this.button27.Text = "昣騛昣昣昣昣騛";
            this.button27.UseVisualStyleBackColor = false;
            this.button27.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBP
            // 
            this.btnKBP.BackColor = System.Drawing.Color.Transparent;
            this.btnKBP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("昳旃啚昳昣昻旅昳昨昻昣昻昳昞昻昣昳旀昳昛昣昣昣昨昻昣")));
            this.btnKBP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKBP.ButtonValue = null;
            this.btnKBP.ControlCode = null;
            this.btnKBP.FlatAppearance.BorderSize = 0;
            this.btnKBP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnKBP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKBP.Font = new System.Drawing.Font("昳昩昪昳昣昳昣昳星昪旂旆昣昣昣昣啚昣昳昪昛旆昱昻旅昣昣昻", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKBP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnKBP.Location = new System.Drawing.Point(480, 98);
            this.btnKBP.Name = "昳昩昩昳昣昳昣昳星昣昳昻昩昪旆旆昣昳昣昻昣旆昪昣昣昢昳旆昳昣昳昰";
            this.btnKBP.Size = new System.Drawing.Size(51, 41);
            this.btnKBP.TabIndex = 27;
            this.btnKBP.Text = "昣昣昣昣昣昣昣昻騛點";
            this.btnKBP.UseVisualStyleBackColor = false;
            this.btnKBP.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // btnKBO
            // 
            this.btnKBO.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
