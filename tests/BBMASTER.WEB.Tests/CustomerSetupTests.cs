/*
 * Drives the customer setup page end to end against the site started by the shared fixture. Each
 * test opens the page in a Browser, fills and posts the form through SaveCustomer, and then checks
 * the returned HTML, the total read from the "Total Customers" text and, for photos, the bytes the
 * site serves back. Customers are told apart by a random mobile number, and their rows are found
 * by that number. Because the class is in the "site" collection, xUnit runs these tests one at a
 * time, so the before and after counts within a test see only that test's changes.
 */
using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace BBMASTER.WEB.Tests
{
    /// <summary>
    /// Joining the "site" collection shares one Site fixture with ProductSetupTests and keeps the
    /// two classes from running in parallel.
    /// </summary>
    [Collection("site")]
    public class CustomerSetupTests
    {
        private const string PagePath = "/Form/Setup/CustomerSetup.aspx";
        /// <summary>
        /// One static generator feeds both Mobile and the paging test's prefix.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Gives "017" plus eight digits from 10000000 to 99999998, since the upper bound of Next
        /// is exclusive: eleven digits in all, used to find the row again.
        /// </summary>
        private static string Mobile() => "017" + random.Next(10000000, 99999999);

        /// <summary>
        /// If the total text is absent, Groups[1].Value is empty and int.Parse throws, which fails
        /// the test.
        /// </summary>
        private static int Count(Browser page) => int.Parse(Regex.Match(page.Html, "Total Customers: (\\d+)").Groups[1].Value);

        // Fills a new customer and saves it, with the photo given (a full postback, as the page's trigger makes it).
        private static Browser SaveCustomer(Browser page, string name, string mobile, string photo = null)
        {
            page["txtCustomerName"] = name;
            page["txtGurdian"] = "Guardian";
            page["txtNationalId"] = "1990123456";
            page["txtMobileNo"] = mobile;
            page["txtEmail"] = "c@example.com";
            page["txtAddress"] = "Dhaka";
            // Without a photo a plain click posts the form; with one, the three bytes 7, 8, 9 are
            // sent as the file and later compared against the download.
            if (photo == null)
            {
                page.Click("btnSave");
            }
            else
            {
                page.Upload("btnSave", "FileUploadPhoto", photo, new byte[] { 7, 8, 9 });
            }
            return page;
        }

        [Fact]
        public void Open_RendersWholePageAndListsCustomers()
        {
            string mobile = Mobile();
            SaveCustomer(new Browser(PagePath), "Open", mobile);
            var page = new Browser(PagePath);
            // Collapses every whitespace run to one space, so the layout patterns below match
            // however the markup is indented.
            string flat = Regex.Replace(page.Html, "\\s+", " ");
            Assert.Matches("<div class=\"container-fluid\"> <div class=\"row\"> <div class=\"col-12\"> <div class=\"mt-4\"> <div class=\"card\"> <div class=\"card-body\"> <div class=\"text-center\"> <img [^>]*Image01", flat);
            Assert.Matches("<div class=\"custom-file\"> <input type=\"file\"[^>]*> <label[^>]*>Choose Photo</label> </div> </div> <div class=\"form-group\"> <input [^>]*txtMobileNo", flat);
            Assert.Matches("<div class=\"input-group\"> <input [^>]*txtSearch", flat);
            // Takes the rendered id of the file input, whatever prefix the server gives it, so the
            // script check below targets the same element.
            string upload = Regex.Match(page.Html, "<input type=\"file\"[^>]*id=\"([^\"]*)\"").Groups[1].Value;
            Assert.Contains("var file = $(\"#" + upload + "\").val();", page.Html);
            // The cells must appear in this order; each ".*" lets other markup sit between them.
            Assert.Matches(">Open<.*>Guardian<.*>" + mobile + "<.*>1990123456<.*>c@example.com<.*>Dhaka<.*>Active<", flat);
            Assert.True(Count(page) >= 1);
        }

        [Fact]
        public void Save_StoresCustomerWithPhoto()
        {
            string mobile = Mobile(), photo = "cus-" + mobile + ".png";
            var page = new Browser(PagePath);
            int before = Count(page);
            SaveCustomer(page, "Photo", mobile, photo);
            Assert.Equal(before + 1, Count(page));
            // Captures a path of the form /Customer/ followed by 32 lowercase hex characters, a
            // dash and the upload name, for example /Customer/<32 hex>-cus-01712345678.png; the
            // group is empty if the row has no such src.
            string stored = Regex.Match(page.Row(mobile), "src=\"[^\"]*(/Customer/[0-9a-f]{32}-" + photo + ")\"").Groups[1].Value;
            Assert.Equal(new byte[] { 7, 8, 9 }, new HttpClient().GetByteArrayAsync(Site.Address + stored).Result);

            // Another customer's photo under the same file name is stored beside it.
            string other = Mobile();
            SaveCustomer(page, "Other", other, photo);
            // The first row still points at its own file and the second does not reuse it, so the
            // same upload name is given a different prefix.
            Assert.Contains(stored + "\"", page.Row(mobile));
            Assert.DoesNotContain(stored + "\"", page.Row(other));
        }

        [Fact]
        public void Save_RefusesEmptyName()
        {
            string mobile = Mobile();
            var page = new Browser(PagePath);
            int before = Count(page);
            // A lone space must be refused like an empty name: no alert-free save, no new mobile
            // in the list and no change in the count.
            SaveCustomer(page, " ", mobile);
            Assert.Contains("alert('Please enter the customer name.')", page.Html);
            Assert.DoesNotContain(">" + mobile + "<", page.Html);
            Assert.Equal(before, Count(page));
        }

        [Fact]
        public void Select_FillsFormWithStoredValues()
        {
            string mobile = Mobile(), photo = "cus-" + mobile + ".png";
            // The apostrophe and ampersand check that the name comes back into the text box
            // unchanged after HTML encoding.
            var page = SaveCustomer(new Browser(PagePath), "O'Neil & Sons", mobile, photo);
            page.ClickImage(page.RowControl(mobile, "btnSelect"));
            Assert.Equal("O'Neil & Sons", page["txtCustomerName"]);
            Assert.Equal(mobile, page["txtMobileNo"]);
            Assert.Equal("1990123456", page["txtNationalId"]);
            Assert.Equal("c@example.com", page["txtEmail"]);
            Assert.EndsWith("-" + photo, page.ImageSource("Image01"));
            // hfId holding the key, together with Update replacing Save, is the state the update
            // test depends on.
            Assert.NotEmpty(page["hfId"]);
            Assert.True(page.Has("btnUpdate"));
            Assert.False(page.Has("btnSave"));
        }

        [Fact]
        public void Update_WritesFormBackAndKeepsPhoto()
        {
            string mobile = Mobile(), photo = "cus-" + mobile + ".png";
            var page = SaveCustomer(new Browser(PagePath), "Before", mobile, photo);
            page.ClickImage(page.RowControl(mobile, "btnSelect"));
            page["txtCustomerName"] = "After";
            // Null unticks the active box, so the row should read Inactive afterwards.
            page["chkIsActive"] = null;
            page.Click("btnUpdate");
            string row = page.Row(mobile);
            Assert.Contains(">After<", row);
            Assert.Contains(">Inactive<", row);
            // The photo suffix still in the row shows that the update kept the stored photo,
            // although no file was posted.
            Assert.Contains("-" + photo + "\"", row);

            // A customer deleted after it was selected is not reported as updated.
            page.ClickImage(page.RowControl(mobile, "btnSelect"));
            // Deleting after selecting leaves hfId holding a key with no row behind it, and the
            // next Update must meet that key.
            page.ClickImage(page.RowControl(mobile, "btnDelete"));
            page.Click("btnUpdate");
            Assert.Contains("alert('Customer not found.')", page.Html);
        }

        [Fact]
        public void Delete_RemovesCustomer()
        {
            string mobile = Mobile();
            var page = SaveCustomer(new Browser(PagePath), "Delete", mobile);
            int before = Count(page);
            page.ClickImage(page.RowControl(mobile, "btnDelete"));
            Assert.DoesNotContain(">" + mobile + "<", page.Html);
            Assert.Equal(before - 1, Count(page));
        }

        [Fact]
        public void Search_MatchesMobileNumber()
        {
            string wanted = Mobile(), other = Mobile();
            var page = SaveCustomer(new Browser(PagePath), "Wanted", wanted);
            SaveCustomer(page, "Other", other);
            page["txtSearch"] = wanted;
            page.Event("btnSearch");
            // Only the wanted number may survive the filter; the other one, saved just before it,
            // must drop out.
            Assert.Contains(">" + wanted + "<", page.Html);
            Assert.DoesNotContain(">" + other + "<", page.Html);
        }

        [Fact]
        public void Paging_ShowsTenRowsAPageWithPlaceholderPhotos()
        {
            // The prefix is "018" plus four digits, and each customer appends a four-digit suffix
            // from 0000 to 0010, for example 0181234 + 0007 = 01812340007, so one search by the
            // prefix finds the whole batch.
            string prefix = "018" + random.Next(1000, 9999);
            var page = new Browser(PagePath);
            for (int i = 0; i < 11; i++)
            {
                SaveCustomer(page, "Page", prefix + i.ToString("0000"));
            }
            page["txtSearch"] = prefix;
            page.Event("btnSearch");
            // Eleven matches fill the first page of ten and leave one for page 2.
            Assert.Equal(10, page.RowCount);
            // The extra placeholder match removed by "- 1" is the form's Image01, which shows the
            // same gif while no customer is selected, as the Refresh test checks.
            Assert.Equal(10, Regex.Matches(page.Html, "src=\"[^\"]*/Images/img-cus.gif\"").Count - 1);
            // "Page$2" is the GridView paging argument for page 2.
            page.Event("gvList", "Page$2");
            Assert.Equal(1, page.RowCount);
            // The one row moved to page 2 is the first customer saved, with suffix 0000.
            Assert.Contains(">" + prefix + "0000<", page.Html);
        }

        [Fact]
        public void Refresh_ResetsFormToNewEntry()
        {
            string mobile = Mobile();
            var page = SaveCustomer(new Browser(PagePath), "Refresh", mobile, "cus-" + mobile + ".png");
            page.ClickImage(page.RowControl(mobile, "btnSelect"));
            // Refresh after a select must drop the key and return to Save with the placeholder
            // photo.
            page.Click("btnRefresh");
            Assert.True(page.Has("btnSave"));
            Assert.False(page.Has("btnUpdate"));
            Assert.Equal("", page["txtCustomerName"]);
            Assert.Equal("", page["hfId"]);
            Assert.EndsWith("/Images/img-cus.gif", page.ImageSource("Image01"));
        }
    }
}
