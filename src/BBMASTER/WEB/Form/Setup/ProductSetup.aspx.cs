/*
 * Runs a product maintenance page: it lists products from SQL Server with a search box and paging,
 * and fills one form that both adds new products and edits a selected one. Each database step
 * opens its own connection from the shared connection string and closes it through using blocks.
 * Selecting a grid row copies its values into the form, stores the row ID in hfId and swaps the
 * Save button for Update. Save and Update bind the same parameter set, then clear the form and
 * reload the list. An uploaded photo's file name travels between requests in hfFileName, and its
 * path passes through the session.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BBMASTER.WEB.Form.Setup
{
    public partial class ProductSetup : FormAuthentication
    {
        /// <summary>
        /// Read once per page instance from the "BBMASTER" connection string entry; each query
        /// builds a new connection from it.
        /// </summary>
        private readonly string connectionString = ConfigurationManager.ConnectionStrings["BBMASTER"].ConnectionString;

        /// <summary>
        /// Returns the placeholder image path for null or empty input and the URL unchanged
        /// otherwise, e.g. "" gives "~/Product/Null.jpg".
        /// </summary>
        public string GetAvatarURL(string url)
        {
            if (Convert.IsDBNull(url) || string.IsNullOrEmpty(url))
            {
                return "~/Product/Null.jpg";
            }
            else
            {
                return url;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
           
            string imageAdress = GetAvatarURL(Convert.ToString(Session["ImagePath"]));
            // Cleared after reading. A first load shows it, or the placeholder; a postback keeps the
            // photo that the form shows.
            Session["ImagePath"] = "";
            if (!IsPostBack)
            {
                Imageprd.ImageUrl = imageAdress;
                // The lists and grid are filled only on the first request, so on a postback the
                // user's selections are not reset before the click handlers run.
                LoadDropDownList(ddlSupplierList, "SELECT ID, SupplierName FROM Supplier ORDER BY SupplierName", "SupplierName");
                LoadDropDownList(ddlBrandList, "SELECT ID, BrandName FROM Brand ORDER BY BrandName", "BrandName");
                LoadDropDownList(ddlGroupList, "SELECT ID, GroupName FROM ProductGroup ORDER BY GroupName", "GroupName");
                LoadProductList();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Mono renders no value for a TextMode="Number" box; hand it on so the form shows its text.
            foreach (TextBox box in new[] { txtCpu, txtRpu, txtDiscount })
            {
                box.Attributes["value"] = box.Text;
            }
        }

        /// <summary>
        /// Binds ID as the value and the named column as the text, then puts a "select" item with
        /// value "0" at index 0. btnSave_Click treats index 0 as nothing chosen, and ClearForm
        /// returns to it.
        /// </summary>
        private void LoadDropDownList(DropDownList list, string query, string textField)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlDataAdapter da = new SqlDataAdapter(query, con))
            {
                da.Fill(dt);
            }
            list.DataSource = dt;
            list.DataTextField = textField;
            list.DataValueField = "ID";
            list.DataBind();
            list.Items.Insert(0, new ListItem("select", "0"));
        }

        // Lists the products whose code or model matches the search text; all of them when it is empty.
        private void LoadProductList()
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT p.ID, p.Photo, p.Photopath, p.BarCode, p.ProductName, p.BrandId, b.BrandName, p.GroupId, g.GroupName, p.SupplierId, s.SupplierName, p.ModelNo, p.CPU, p.RPU, p.Discount, CASE WHEN p.IsActive = 1 THEN 'Active' ELSE 'Inactive' END AS Status FROM Product p LEFT JOIN Brand b ON b.ID = p.BrandId LEFT JOIN ProductGroup g ON g.ID = p.GroupId LEFT JOIN Supplier s ON s.ID = p.SupplierId WHERE p.BarCode LIKE @Search OR p.ModelNo LIKE @Search ORDER BY p.ID DESC", con))
            {
                // The search text is wrapped in wildcards, so "AB" becomes "%AB%" and matches a
                // bar code such as "XAB1".
                cmd.Parameters.AddWithValue("@Search", "%" + txtSearch.Text.Trim() + "%");
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            gvList.DataSource = dt;
            gvList.DataBind();
            // Counts every matching row in the table, not only the rows on the grid page shown.
            lblCount.Text = "Total Products: " + dt.Rows.Count;
        }

        /// <summary>
        /// Shared by the INSERT and UPDATE commands, so these parameter names must match the
        /// placeholders in both statements. An unselected list yields 0 for its ID.
        /// </summary>
        private void AddProductParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@SupplierId", Convert.ToInt32(ddlSupplierList.SelectedValue));
            cmd.Parameters.AddWithValue("@BrandId", Convert.ToInt32(ddlBrandList.SelectedValue));
            cmd.Parameters.AddWithValue("@GroupId", Convert.ToInt32(ddlGroupList.SelectedValue));
            cmd.Parameters.AddWithValue("@ProductName", txtProductName.Text.Trim());
            cmd.Parameters.AddWithValue("@BarCode", txtBarCode.Text.Trim());
            cmd.Parameters.AddWithValue("@ModelNo", txtModelNo.Text.Trim());
            // With no photo both columns are stored as NULL. Otherwise Photo holds the bare file
            // name and Photopath holds the app-relative path, e.g. "a1-shoe.jpg" gives
            // "~/Product/a1-shoe.jpg".
            if (string.IsNullOrEmpty(hfFileName.Value))
            {
                cmd.Parameters.AddWithValue("@Photo", DBNull.Value);
                cmd.Parameters.AddWithValue("@Photopath", DBNull.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("@Photo", hfFileName.Value);
                cmd.Parameters.AddWithValue("@Photopath", "~/Product/" + hfFileName.Value);
            }
            cmd.Parameters.AddWithValue("@CPU", ToDecimal(txtCpu.Text));
            cmd.Parameters.AddWithValue("@RPU", ToDecimal(txtRpu.Text));
            cmd.Parameters.AddWithValue("@Discount", ToDecimal(txtDiscount.Text));
            cmd.Parameters.AddWithValue("@IsActive", chkIsActive.Checked);
        }

        /// <summary>
        /// Parses with the invariant culture, so "1,234.50" reads as 1234.50 whatever the server
        /// locale. When TryParse fails, as it does on "" or "abc", the value is left at 0 and 0 is
        /// returned.
        /// </summary>
        private static decimal ToDecimal(string text)
        {
            decimal value;
            decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value);
            return value;
        }

        private void ShowMessage(string message)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "message", "alert('" + message + "');", true);
        }

        /// <summary>
        /// Returns the form to add mode. Emptying hfId and hfFileName means a later save neither
        /// targets the last selected product nor reuses its photo.
        /// </summary>
        private void ClearForm()
        {
            ddlSupplierList.SelectedIndex = 0;
            ddlBrandList.SelectedIndex = 0;
            ddlGroupList.SelectedIndex = 0;
            txtProductName.Text = "";
            txtBarCode.Text = "";
            txtModelNo.Text = "";
            txtCpu.Text = "";
            txtRpu.Text = "";
            txtDiscount.Text = "";
            chkIsActive.Checked = true;
            hfFileName.Value = "";
            hfId.Value = "";
            labelPhoto.Text = " Choose Photo";
            Imageprd.ImageUrl = "~/Product/Product.png";
            btnSave.Visible = true;
            btnUpdate.Visible = false;
        }

        /// <summary>
        /// Page_Load has already run by the time this handler runs. The session path set here is
        /// read and cleared on the next request's Page_Load, while the image and hidden field carry
        /// it through this response.
        /// </summary>
        protected void btnUpload_Click(object sender, EventArgs e)
        {
            if (!FileUploadPhoto.HasFile)
            {
                ShowMessage("Please choose a photo.");
                return;
            }
            // Stored under a name of its own, so a later photo with the same file name doesn't replace it.
            string fileName = Guid.NewGuid().ToString("N") + "-" + Path.GetFileName(FileUploadPhoto.PostedFile.FileName);
            string imagePath = "~/Product/" + fileName;
            // Writes the file under the site's Product folder, which MapPath resolves from the
            // app-relative path.
            FileUploadPhoto.SaveAs(Server.MapPath(imagePath));
            Session["ImagePath"] = imagePath;
            Imageprd.ImageUrl = imagePath;
            hfFileName.Value = fileName;
            labelPhoto.Text = fileName;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedIndex 0 is the inserted "select" item, so the check requires a real
            // supplier, brand and group along with a non-blank name.
            if (txtProductName.Text.Trim() == "" || ddlSupplierList.SelectedIndex <= 0 || ddlBrandList.SelectedIndex <= 0 || ddlGroupList.SelectedIndex <= 0)
            {
                ShowMessage("Please enter the product name and choose the supplier, brand and group.");
                return;
            }
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("INSERT INTO Product (SupplierId, BrandId, GroupId, ProductName, BarCode, ModelNo, Photo, Photopath, CPU, RPU, Discount, IsActive) VALUES (@SupplierId, @BrandId, @GroupId, @ProductName, @BarCode, @ModelNo, @Photo, @Photopath, @CPU, @RPU, @Discount, @IsActive)", con))
            {
                AddProductParameters(cmd);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            ShowMessage("Product saved successfully.");
            ClearForm();
            LoadProductList();
        }

        /// <summary>
        /// The clicked button's NamingContainer is its grid row, and the row's labels hold the
        /// product columns from LoadProductList. They are read by ID, so these IDs must match the
        /// grid template.
        /// </summary>
        protected void btnSelect_Click(object sender, ImageClickEventArgs e)
        {
            GridViewRow row = (GridViewRow)((ImageButton)sender).NamingContainer;
            string photo = ((Label)row.FindControl("lblPhoto")).Text;
            hfId.Value = ((Label)row.FindControl("lblID")).Text;
            ddlSupplierList.SelectedValue = ((Label)row.FindControl("lblSupplierId")).Text;
            ddlBrandList.SelectedValue = ((Label)row.FindControl("lblBrandId")).Text;
            ddlGroupList.SelectedValue = ((Label)row.FindControl("lblGroupId")).Text;
            txtProductName.Text = ((Label)row.FindControl("lblProductName")).Text;
            txtBarCode.Text = ((Label)row.FindControl("lblBarCode")).Text;
            txtModelNo.Text = ((Label)row.FindControl("lblModelNo")).Text;
            txtCpu.Text = ((Label)row.FindControl("lblCPU")).Text;
            txtRpu.Text = ((Label)row.FindControl("lblRPU")).Text;
            txtDiscount.Text = ((Label)row.FindControl("lblDiscount")).Text;
            // Compares with the text produced by the query's CASE on IsActive.
            chkIsActive.Checked = ((Label)row.FindControl("lblStatus")).Text == "Active";
            // Keeps the stored photo name, so an update without a new upload writes the same Photo
            // and Photopath back.
            hfFileName.Value = photo;
            // A product with no photo gets the placeholder through GetAvatarURL. Otherwise its
            // name is turned back into the folder path.
            Imageprd.ImageUrl = GetAvatarURL(photo == "" ? "" : "~/Product/" + photo);
            btnSave.Visible = false;
            btnUpdate.Visible = true;
        }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            int updated;
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("UPDATE Product SET SupplierId = @SupplierId, BrandId = @BrandId, GroupId = @GroupId, ProductName = @ProductName, BarCode = @BarCode, ModelNo = @ModelNo, Photo = @Photo, Photopath = @Photopath, CPU = @CPU, RPU = @RPU, Discount = @Discount, IsActive = @IsActive WHERE ID = @ID", con))
            {
                AddProductParameters(cmd);
                // The ID comes from hfId, which btnSelect_Click set, and ExecuteNonQuery returns
                // the number of rows changed.
                cmd.Parameters.AddWithValue("@ID", Convert.ToInt32(hfId.Value));
                con.Open();
                updated = cmd.ExecuteNonQuery();
            }
            // A product deleted since it was selected is not there to update.
            ShowMessage(updated > 0 ? "Product updated successfully." : "Product not found.");
            ClearForm();
            LoadProductList();
        }

        protected void btnDelete_Click(object sender, ImageClickEventArgs e)
        {
            // Takes the product ID from the clicked row's lblID label, as btnSelect_Click does.
            GridViewRow row = (GridViewRow)((ImageButton)sender).NamingContainer;
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("DELETE FROM Product WHERE ID = @ID", con))
            {
                cmd.Parameters.AddWithValue("@ID", Convert.ToInt32(((Label)row.FindControl("lblID")).Text));
                con.Open();
                cmd.ExecuteNonQuery();
            }
            ShowMessage("Product deleted successfully.");
            // Only the list is reloaded; the form keeps whatever it held before the delete.
            LoadProductList();
        }

        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
            txtSearch.Text = "";
            // Goes back to the first page, so the grid does not stay on a page number left over
            // from the earlier listing.
            gvList.PageIndex = 0;
            LoadProductList();
        }

        protected void btnSearch_ServerClick(object sender, EventArgs e)
        {
            // A narrower search can have fewer pages than the current index, so paging restarts at
            // the first page.
            gvList.PageIndex = 0;
            LoadProductList();
        }

        protected void gvList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The grid is bound from code, so after the new index is set it has to be rebound to
            // show that page.
            gvList.PageIndex = e.NewPageIndex;
            LoadProductList();
        }
    }
}
