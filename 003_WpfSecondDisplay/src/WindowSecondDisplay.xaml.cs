/*
 * Customer-facing second screen that shows counter, user, date and a running clock, rotates advert
 * slides and lists the current bill's lines. The constructor starts a 5-second slide timer and a
 * 1-second clock, then loads the slide list either from JPG files in a folder or from embedded
 * resources. Each slide tick builds a path from the current Key and shows the file from disk or
 * from the assembly. Setting GridRows maps WinForms grid rows into ProductListModel items, so
 * DataContext must be a SecondDisplayiewModel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace WpfSecondDisplay
{
    public partial class WindowSecondDisplay : Window
    {
        public int rowNumber { get; set; } = 0;
        public bool IsLastRow { get; set; } = false;
       
        /// <summary>
        /// Slide folder; empty means SecondDisplayAds under the application base directory.
        /// </summary>
        string SDImagesPath = "";
        /// <summary>
        /// True when slides are JPG files on disk; false when they are embedded resources, which a
        /// tick may then show directly.
        /// </summary>
        bool IsAddon = false;
        private SecondDisplayiewModel datacontext => DataContext as SecondDisplayiewModel;
        private List<SecondDisplayImageModel> Images = new List<SecondDisplayImageModel>();
        private int SlidTime = 0;

        public WindowSecondDisplay(string counter, string user, bool isAddonAdded = false, string _SDImagesPath = "")
        {
            InitializeComponent();

            // Both timers tick on the UI dispatcher, so they can touch controls directly; the
            // first slide appears only at the first 5-second tick.
            var timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 5);
            timer.Tick += new EventHandler(timer_Tick);
            IsAddon = isAddonAdded;
            SDImagesPath = _SDImagesPath;
            timer.IsEnabled = true;

            DispatcherTimer timerClock = new DispatcherTimer();
            timerClock.Interval = TimeSpan.FromSeconds(1);
            timerClock.Tick += new EventHandler(timerClock_Tick);
            timerClock.Start();

            this.counter.Content = counter;
            User.Content = user;
            date.Content = DateTime.Now.Date.ToShortDateString();


            // Any failure while listing slides is swallowed, leaving Images as its initial empty
            // list.
            try
            {
                if (IsAddon)
                {
                    DirectoryInfo d;
                    if (SDImagesPath == "") d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + @"SecondDisplayAds/");
                    else
                        d = new DirectoryInfo(SDImagesPath);
                    Images = d.GetFiles("*.JPG").Select(x => new SecondDisplayImageModel() { Key = x.Name, Value = x.FullName }).ToList();
                }
                else
                {
                    #region Load Slide Images
                    var asmbly = Assembly.GetExecutingAssembly();
                    var resourceName = asmbly.GetName().Name + ".g.resources";
                    using (var stream = asmbly.GetManifestResourceStream(resourceName))
                    {
                        using (var reader = new ResourceReader(stream))
                        {
                            // Keeps every entry of the assembly's .g.resources whose lowercased
                            // key starts with ads/sddisp, storing only the key.
                            Images = reader.Cast<System.Collections.DictionaryEntry>().Where(x => x.Key.ToString().ToLower().StartsWith(@"ads/sddisp")).Select(x => new SecondDisplayImageModel() { Key = x.Key.ToString() }).ToList();
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex) { }
        }
        private void timerClock_Tick(object sender, EventArgs e)
        {
            time.Content = DateTime.Now.ToLongTimeString();
        }

        void timer_Tick(object Sender, EventArgs e)
        {
            // With three slides the ticks show indices 0, 1 and 2, then the tick that finds 3
            // resets to 0 and shows the first again.
            if (SlidTime == Images.Count)
            {
                SlidTime = 0;
            }

            try
            {
                String filename = "";
                // Every slide is first looked for on disk by its Key; an embedded-resource key
                // without such a file is shown from the assembly.
                if (SDImagesPath == "")
                    filename = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory) + "\\SecondDisplayAds\\" + Images[SlidTime].Key;
                else
                    filename = System.IO.Path.Combine(SDImagesPath, Images[SlidTime].Key);

                FileInfo fi = new FileInfo(filename);
                if (fi.Exists)
                {
                    myImage.Source = new BitmapImage(new Uri(filename, UriKind.Absolute));
                }
                else if (!IsAddon)
                    myImage.Source = new BitmapImage(new Uri("/WpfSecondDisplay;component/" + Images[SlidTime].Key, UriKind.Relative));
            }
            catch (Exception ex) { }
            // The index advances even when loading failed, so a bad slide is skipped rather than
            // retried.
            SlidTime = SlidTime + 1;
        }

        private void Hide_Click(object sender, RoutedEventArgs e)
        {
            pnlSettlement.IsOpen = false;
        }

        /// <summary>
        /// Depth-first search returning o itself when it is a ScrollViewer, else the first one
        /// among its descendants in child order, or null.
        /// </summary>
        public DependencyObject GetScrollViewer(DependencyObject o)
        {
            if (o is ScrollViewer)
            { return o; }

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(o); i++)
            {
                var child = VisualTreeHelper.GetChild(o, i);
                var result = GetScrollViewer(child);

                if (result == null)
                    continue;
                else
                    return result;
            }
            return null;
        }

        private void ScrollToEnd()
        {
            ScrollViewer scrollViewer = GetScrollViewer(ItemList) as ScrollViewer;
            if (scrollViewer != null)
            {
                // Moves the view 3 units down from the current offset; units are items when the
                // viewer scrolls by content, pixels otherwise.
                scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + 3);
            }
        }

        static System.Data.DataTable table;
        /// <summary>
        /// Static, so every instance of this window shares the same rows.
        /// </summary>
        static List<DataGridViewRow> gridRows;
        public List<DataGridViewRow> GridRows
        {
            get { return gridRows; }
            set
            {
                gridRows = value;
                // A bill with exactly one line closes the settlement panel.
                if (gridRows != null && gridRows.Count == 1) pnlSettlement.IsOpen = false;

                if (gridRows == null || gridRows.Count() == 0) datacontext.Items = new ObservableCollection<ProductListModel>();
                else
                {
                    #region Load View
                    datacontext.Items = new ObservableCollection<ProductListModel>(GridRows.Select(x =>
                   {
                       ProductListModel m = new ProductListModel();
                       // Columns are chosen by name: Product else Item for the title, Barcode else
                       // ProductCode for the reference; Qty and RatePlusTax must exist in every
                       // grid.
                       m.Title = x.DataGridView.Columns.Contains("Product") ? x.Cells["Product"].FormattedValue.ToString() : x.Cells["Item"].FormattedValue.ToString();
                       // e.g. the first of 4 rows with barcode 8901 gives "1/4-8901".
                       m.Ref = (x.Index + 1) + "/" + gridRows.Count() + "-" + (x.DataGridView.Columns.Contains("Barcode") ? x.Cells["Barcode"].FormattedValue.ToString() : x.Cells["ProductCode"].FormattedValue.ToString());
                       m.Mrp = x.DataGridView.Columns.Contains("MRP") ? "MRP " + x.Cells["MRP"].FormattedValue.ToString() : "";
                       // e.g. Qty 2, Unit kg and RatePlusTax 50.00 give "2 kg @ 50.00"; without a
                       // Unit column the unit part is empty.
                       m.QtyPrice = x.Cells["Qty"].FormattedValue.ToString() + " " + (x.DataGridView.Columns.Contains("Unit") ? x.Cells["Unit"].FormattedValue.ToString() : "") + " @ " + x.Cells["RatePlusTax"].FormattedValue.ToString();
                       // The line total is the Total column (the POS global grid calls it price2,
                       // the KOT grids Amount); without one it is Qty times RatePlusTax to two
                       // decimals, e.g. 3 × 12.50 gives "37.50"; text that does not parse throws.
                       string total = new[] { "Total", "price2", "Amount" }.FirstOrDefault(x.DataGridView.Columns.Contains);
                       m.Total = total != null ? x.Cells[total].FormattedValue.ToString() : (decimal.Parse(x.Cells["Qty"].FormattedValue.ToString()) * decimal.Parse(x.Cells["RatePlusTax"].FormattedValue.ToString())).ToString("n2");
                       return m;
                   }));
                    ScrollToEnd();
                    #endregion
                }

                // Raised by hand after the new collection is in place, because Items gives no
                // notification of its own.
                datacontext.OnRaisedPropertyChanged("Items");
            }
        }

        private void loadImage()
        {
            myImage.Source = new BitmapImage(new Uri(AppDomain.CurrentDomain.BaseDirectory + @"\Images\4.png", UriKind.Absolute));
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
