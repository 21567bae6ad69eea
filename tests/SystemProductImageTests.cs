using System;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // The item picture window (frmProductImageView, setting UseProductImages): an item's picture saved by the global
    // item master's procedure is shown when the image folder holds none; an item without one shows nothing. Branch 28.
    public class SystemProductImageTests
    {
        [Fact]
        public void AnItemsPictureIsShownFromTheDatabase()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                var png = new System.IO.MemoryStream();
                new System.Drawing.Bitmap(3, 2).Save(png, System.Drawing.Imaging.ImageFormat.Png);
                ZenbeVia.DB.ExecuteScalar_SP("Inventory_SaveProductImageNew", new object[,] { { "@BRANCHID", 28 }, { "@PRODUCTID", 2801 }, { "@PRODUCTIMAGE", png.ToArray() } });
                var folder = ZenbeVia.Settings.InventorySettings.ProductImagePath;
                ZenbeVia.Settings.InventorySettings.UseProductImages = true;   // the settings window's choice that this test exercises
                ZenbeVia.Settings.InventorySettings.ProductImagePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "no-images-28");
                FormTests.OnUiThread(() =>
                {
                    foreach (var (id, width) in new[] { (2801L, 3), (2802L, 0) })
                    {
                        var form = new JalroNia.General.frmProductImageView("Item " + id, id, true);
                        var image = Field<System.Windows.Forms.PictureBox>(form, "pbProduct").Image;
                        Assert.Equal(width, image == null ? 0 : image.Width);
                        form.Dispose();
                    }
                });
                ZenbeVia.Settings.InventorySettings.UseProductImages = false;
                ZenbeVia.Settings.InventorySettings.ProductImagePath = folder;
            }
        }
    }
}
