/*
 * Exercises the product setup page end to end against the site from the shared fixture. Tests open
 * the page in a Browser, fill it through SaveProduct using the seeded supplier, brand and group,
 * post it, and check the HTML, the "Total Products" count and any photo served from /Product/.
 * Products are told apart by random names from Unique, and their rows are found by name, code or
 * model. Unlike the customer page, a photo is uploaded by its own button first. Its stored name
 * travels in hfFileName across later postbacks, and Save then uses it.
 */
using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace BBMASTER.WEB.Tests
{
    [Collection("site")]
    public class ProductSetupTests
    {
        private const string PagePath = "/Form/Setup/ProductSetup.aspx";

        /// <summary>
        /// Takes the first 10 hex characters of a GUID in "N" format, which has no dashes, for
        /// example "3f2a9c01b7".
        /// </summary>
        private static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// As on the customer page, a missing total text leaves the group empty and int.Parse
        /// throws.
        /// </summary>
        private static int Count(Browser page) => int.Parse(Regex.Match(page.Html, "Total Products: (\\d+)").Groups[1].Value);

        // Fills a new product with the seeded supplier, brand and group (ID 1 each) and saves it.
        private static Browser SaveProduct(Browser page, string name, string code = "C", string model = "M")
        {
            page["ddlSupplierList"] = "1";
            page["ddlBrandList"] = "1";
            page["ddlGroupList"] = "1";
            page["txtProductName"] = name;
            page["txtBarCode"] = code;
            page["txtModelNo"] = model;
            // Prices go in as text and the list shows them to two places, so 10.5, 12 and 5 come
            // back as 10.50, 12.00 and 5.00 in the open and select tests.
            page["txtCpu"] = "10.5";
            page["txtRpu"] = "12";
            page["txtDiscount"] = "5";
            page.Click("btnSave");
            return page;
        }

        [Fact]
        public void Open_FillsDropDownsAndListsProducts()
        {
            string name = Unique();
            SaveProduct(new Browser(PagePath), name);
            var page = new Browser(PagePath);
            // "select" is the placeholder option; the Test entries are the rows the Site fixture
            // seeds.
            foreach (string item in new[] { "select", "Test Supplier", "Test Brand", "Test Group" })
            {
                Assert.Contains(">" + item + "</option>", page.Html);
            }
            // A fresh page starts on the placeholder, value 0, which Save treats as no choice.
            Assert.Equal("0", page["ddlSupplierList"]);
            string row = page.RowControl(name, "btnSelect");
            Assert.NotEmpty(row);
            // Columns must appear in this order: name, brand, group, supplier, model, the three
            // prices, then status.
            Assert.Matches(">" + name + "<.*>Test Brand<.*>Test Group<.*>Test Supplier<.*>M<.*>10.50<.*>12.00<.*>5.00<.*>Active<", Regex.Replace(page.Html, "\\s+", " "));
            Assert.True(Count(page) >= 1);
        }

        [Fact]
        public void Upload_SavesPhotoShowsItAndKeepsItForSave()
        {
            string file = "photo-" + Unique() + ".png";
            byte[] data = { 1, 2, 3, 4 };
            var page = new Browser(PagePath);
            // Only the upload button is posted here, with the file and no other fields filled.
            page.Upload("btnUpload", "FileUploadPhoto", file, data);
            string stored = page["hfFileName"];
            // The stored name is the upload name with a prefix and a dash in front of it.
            Assert.EndsWith("-" + file, stored);
            Assert.EndsWith("/Product/" + stored, page.ImageSource("Imageprd"));
            Assert.Equal(data, new HttpClient().GetByteArrayAsync(Site.Address + "/Product/" + stored).Result);

            // The dropdowns post back as they are chosen; the photo stays in the form.
            page["ddlSupplierList"] = "1";
            // Both dropdowns post back in turn, and the image must still show the uploaded file
            // after those round trips.
            page.Event("ddlSupplierList");
            page.Event("ddlBrandList");
            Assert.EndsWith("/Product/" + stored, page.ImageSource("Imageprd"));

            string name = Unique();
            // SaveProduct posts no file, so the photo in the row can only come from hfFileName.
            SaveProduct(page, name);
            Assert.Contains("/Product/" + stored + "\"", page.Row(name));

            // Another photo under the same file name leaves the saved one as it is.
            page.Upload("btnUpload", "FileUploadPhoto", file, new byte[] { 9 });
            // A second upload under the same name gets a new stored name, and the first file still
            // holds 1, 2, 3, 4 rather than 9.
            Assert.NotEqual(stored, page["hfFileName"]);
            Assert.Equal(data, new HttpClient().GetByteArrayAsync(Site.Address + "/Product/" + stored).Result);
        }

        [Fact]
        public void Save_AddsProductAndRefreshesList()
        {
            var page = new Browser(PagePath);
            int before = Count(page);
            string name = Unique();
            SaveProduct(page, name);
            Assert.Equal(before + 1, Count(page));
            Assert.NotEmpty(page.RowControl(name, "btnSelect"));
            Assert.Equal("", page["txtProductName"]);
        }

        [Fact]
        public void Save_RefusesEmptyNameOrMissingChoice()
        {
            var page = new Browser(PagePath);
            int before = Count(page);
            // An empty name comes first; the loop then leaves each dropdown in turn on 0 with the
            // other two on 1, and all four cases must give an alert starting with the same text.
            SaveProduct(page, "");
            Assert.Contains("alert('Please enter the product name", page.Html);
            foreach (string list in new[] { "ddlSupplierList", "ddlBrandList", "ddlGroupList" })
            {
                string name = Unique();
                page["ddlSupplierList"] = "1";
                page["ddlBrandList"] = "1";
                page["ddlGroupList"] = "1";
                page[list] = "0";
                page["txtProductName"] = name;
                page.Click("btnSave");
                Assert.Contains("alert('Please enter the product name", page.Html);
                Assert.DoesNotContain(">" + name + "<", page.Html);
            }
            // The count is read on a fresh page and must be unchanged after the four refused
            // saves.
            Assert.Equal(before, Count(new Browser(PagePath)));
        }

        [Fact]
        public void Select_FillsFormAndShowsUpdate()
        {
            string name = Unique();
            var page = SaveProduct(new Browser(PagePath), name, "CODE-S", "MODEL-S");
            page.ClickImage(page.RowControl(name, "btnSelect"));
            Assert.Equal(name, page["txtProductName"]);
            Assert.Equal("CODE-S", page["txtBarCode"]);
            Assert.Equal("MODEL-S", page["txtModelNo"]);
            // The seeded brand's ID 1 is selected again, and the cost comes back formatted to two
            // places.
            Assert.Equal("1", page["ddlBrandList"]);
            Assert.Equal("10.50", page["txtCpu"]);
            // SaveProduct never touches chkIsActive, yet the stored product reads as ticked, so a
            // new entry is saved as active.
            Assert.Equal("on", page["chkIsActive"]);
            Assert.NotEmpty(page["hfId"]);
            Assert.True(page.Has("btnUpdate"));
            Assert.False(page.Has("btnSave"));
        }

        [Fact]
        public void Update_WritesFormBackToProduct()
        {
            string name = Unique(), renamed = Unique();
            var page = SaveProduct(new Browser(PagePath), name);
            page.ClickImage(page.RowControl(name, "btnSelect"));
            page["txtProductName"] = renamed;
            page["chkIsActive"] = null;
            page.Click("btnUpdate");
            Assert.DoesNotContain(">" + name + "<", page.Html);
            // The whitespace is flattened so that ".*" can span the cells between the new name and
            // its status.
            Assert.Matches(">" + renamed + "<.*>Inactive<", Regex.Replace(page.Html, "\\s+", " "));

            // A product deleted after it was selected is not reported as updated.
            page.ClickImage(page.RowControl(renamed, "btnSelect"));
            // Deleting after selecting leaves hfId holding a key that no longer exists, and the
            // next Update must meet it.
            page.ClickImage(page.RowControl(renamed, "btnDelete"));
            page.Click("btnUpdate");
            Assert.Contains("alert('Product not found.')", page.Html);
        }

        [Fact]
        public void Delete_RemovesProduct()
        {
            string name = Unique();
            var page = SaveProduct(new Browser(PagePath), name);
            int before = Count(page);
            page.ClickImage(page.RowControl(name, "btnDelete"));
            Assert.DoesNotContain(">" + name + "<", page.Html);
            Assert.Equal(before - 1, Count(page));
        }

        [Fact]
        public void Search_MatchesCodeOrModel()
        {
            // The shared key makes "code-key" and "model-key" differ only by their prefix, so each
            // search must match its own field and not the other product's.
            string byCode = Unique(), byModel = Unique(), key = Unique();
            var page = SaveProduct(new Browser(PagePath), byCode, "code-" + key, "x");
            SaveProduct(page, byModel, "y", "model-" + key);
            page["txtSearch"] = "code-" + key;
            page.Event("btnSearch");
            Assert.Contains(">" + byCode + "<", page.Html);
            Assert.DoesNotContain(">" + byModel + "<", page.Html);
            page["txtSearch"] = "model-" + key;
            page.Event("btnSearch");
            Assert.Contains(">" + byModel + "<", page.Html);
            Assert.DoesNotContain(">" + byCode + "<", page.Html);
        }

        [Fact]
        public void Paging_ShowsTenRowsAPage()
        {
            string model = Unique();
            var page = new Browser(PagePath);
            for (int i = 0; i < 11; i++)
            {
                // All eleven products share one random model, so a search by it finds this batch.
                SaveProduct(page, Unique(), "C", model);
            }
            page["txtSearch"] = model;
            page.Event("btnSearch");
            Assert.Equal(10, page.RowCount);
            page.Event("gvList", "Page$2");
            Assert.Equal(1, page.RowCount);
        }

        [Fact]
        public void Refresh_ResetsFormToNewEntry()
        {
            string name = Unique();
            var page = SaveProduct(new Browser(PagePath), name);
            page.ClickImage(page.RowControl(name, "btnSelect"));
            page.Click("btnRefresh");
            Assert.True(page.Has("btnSave"));
            Assert.False(page.Has("btnUpdate"));
            Assert.Equal("", page["txtProductName"]);
            Assert.Equal("", page["hfId"]);
            // The product page's placeholder is /Product/Product.png, not the customer page's gif.
            Assert.EndsWith("/Product/Product.png", page.ImageSource("Imageprd"));
        }
    }
}
