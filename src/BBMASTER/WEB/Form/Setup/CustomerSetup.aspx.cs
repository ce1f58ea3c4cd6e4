/*
 * Lists, adds, edits and deletes rows of the Customer table through one form and a paged grid.
 * Each handler opens its own connection from the BBMASTER connection string and runs one
 * parameterised command. Selecting a grid row copies its values into the form, keeps the row ID in
 * hfId and swaps the Save button for Update. Update writes back to that ID. Save and Update then
 * call ClearForm, which returns the form to add mode, and LoadCustomerList, which rebinds the grid
 * for the current search text. Photos are written to disk by SavePhoto while AddCustomerParameters
 * builds the command, before any SQL runs.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace BBMASTER.WEB.Form.Setup
{
    public partial class CustomerSetup : FormAuthentication
    {
        /// <summary>
        /// Read when the page object is created, so once per request.
        /// </summary>
        private readonly string connectionString = ConfigurationManager.ConnectionStrings["BBMASTER"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks don't reload the list here. Each handler that changes the rows, the search
            // or the page calls LoadCustomerList itself after making its change.
            if (!IsPostBack)
            {
                LoadCustomerList();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Mono renders no value for TextMode="Number" or "Email" boxes; hand it on so the form shows its text.
            foreach (TextBox box in new[] { txtNationalId, txtMobileNo, txtEmail })
            {
                box.Attributes["value"] = box.Text;
            }
        }

        // Lists the customers whose mobile number matches the search text; all of them when it is empty.
        private void LoadCustomerList()
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT ID, Photo, Name, Gurdian, Mobile, NID, Email, Address, CASE WHEN IsActive = 1 THEN 'Active' ELSE 'Inactive' END AS Status FROM Customer WHERE Mobile LIKE @Search ORDER BY ID DESC", con))
            {
                // The trimmed search text is wrapped in wildcards, so "017" becomes "%017%" and
                // matches any Mobile containing 017. The rows come back highest ID first.
                cmd.Parameters.AddWithValue("@Search", "%" + txtSearch.Text.Trim() + "%");
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            // The grid pages over the whole table, so callers set gvList.PageIndex before calling
            // this.
            gvList.DataSource = dt;
            gvList.DataBind();
            // Counts every matching row in dt, not just the rows on the page the grid shows.
            lblCount.Text = "Total Customers: " + dt.Rows.Count;
        }

        // Saves the posted photo under ~/Customer/ and gives its address, or DBNull when none is posted.
        // The photo gets a name of its own, so a later photo with the same file name doesn't replace it.
        private object SavePhoto()
        {
            if (!FileUploadPhoto.HasFile)
            {
                return DBNull.Value;
            }
            // GUID format N gives 32 hex digits without hyphens, so "a.jpg" is stored as "<32 hex
            // digits>-a.jpg".
            string fileName = Guid.NewGuid().ToString("N") + "-" + Path.GetFileName(FileUploadPhoto.PostedFile.FileName);
            string folder = Server.MapPath("~/Customer/");
            // Does nothing when the folder already exists.
            Directory.CreateDirectory(folder);
            FileUploadPhoto.SaveAs(folder + fileName);
            return "~/Customer/" + fileName;
        }

        /// <summary>
        /// Fills the eight parameters that the INSERT and the UPDATE share. The names, not the
        /// order, tie them to the SQL. The DBNull that SavePhoto gives when no file is posted is
        /// what lets COALESCE in the UPDATE keep the stored photo.
        /// </summary>
        private void AddCustomerParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@Name", txtCustomerName.Text.Trim());
            cmd.Parameters.AddWithValue("@Gurdian", txtGurdian.Text.Trim());
            cmd.Parameters.AddWithValue("@NID", txtNationalId.Text.Trim());
            cmd.Parameters.AddWithValue("@Mobile", txtMobileNo.Text.Trim());
            cmd.Parameters.AddWithValue("@Email", txtEmail.Text.Trim());
            cmd.Parameters.AddWithValue("@Address", txtAddress.Text.Trim());
            cmd.Parameters.AddWithValue("@Photo", SavePhoto());
            cmd.Parameters.AddWithValue("@IsActive", chkIsActive.Checked);
        }

        private void ShowMessage(string message)
        {
            // The script key is fixed, and a key registered twice in one request shows only the
            // first alert. Each handler calls ShowMessage once.
            ScriptManager.RegisterStartupScript(this, GetType(), "message", "alert('" + message + "');", true);
        }

        private void ClearForm()
        {
            txtCustomerName.Text = "";
            txtGurdian.Text = "";
            txtNationalId.Text = "";
            txtMobileNo.Text = "";
            txtEmail.Text = "";
            txtAddress.Text = "";
            // New customers start out active.
            chkIsActive.Checked = true;
            hfId.Value = "";
            Image01.ImageUrl = "~/Images/img-cus.gif";
            // Save is shown and Update hidden, so Update is only offered after btnSelect_Click has
            // put an ID into hfId.
            btnSave.Visible = true;
            btnUpdate.Visible = false;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required. Other boxes may be left empty and are stored as empty
            // strings.
            if (txtCustomerName.Text.Trim() == "")
            {
                ShowMessage("Please enter the customer name.");
                return;
            }
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("INSERT INTO Customer (Name, Gurdian, NID, Mobile, Email, Address, Photo, IsActive) VALUES (@Name, @Gurdian, @NID, @Mobile, @Email, @Address, @Photo, @IsActive)", con))
            {
                AddCustomerParameters(cmd);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            ShowMessage("Customer saved successfully.");
            // The search text is kept, so a new customer appears in the list only if its mobile
            // number matches that text.
            ClearForm();
            LoadCustomerList();
        }

        protected void btnSelect_Click(object sender, ImageClickEventArgs e)
        {
            // The image button sits inside a grid row, and the row is its naming container, so
            // this finds the row that was clicked.
            GridViewRow row = (GridViewRow)((ImageButton)sender).NamingContainer;
            // The grid's labels hold HTML-encoded text; the form gets the stored values.
            hfId.Value = ((Label)row.FindControl("lblID")).Text;
            txtCustomerName.Text = HttpUtility.HtmlDecode(((Label)row.FindControl("lblCustomerName")).Text);
            txtGurdian.Text = HttpUtility.HtmlDecode(((Label)row.FindControl("lblGurdian")).Text);
            txtNationalId.Text = HttpUtility.HtmlDecode(((Label)row.FindControl("lblNID")).Text);
            txtMobileNo.Text = HttpUtility.HtmlDecode(((Label)row.FindControl("lblMobileNo")).Text);
            txtEmail.Text = HttpUtility.HtmlDecode(((Label)row.FindControl("lblEmail")).Text);
            txtAddress.Text = HttpUtility.HtmlDecode(((Label)row.FindControl("lblAddress")).Text);
            // "Active" is the text that the CASE in LoadCustomerList gives when IsActive is 1.
            chkIsActive.Checked = ((Label)row.FindControl("lblStatus")).Text == "Active";
            Image01.ImageUrl = ((HtmlImage)row.FindControl("imgPhoto")).Src;
            btnSave.Visible = false;
            btnUpdate.Visible = true;
        }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            // A posted photo replaces the stored one; without one the stored photo stays.
            int updated;
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("UPDATE Customer SET Name = @Name, Gurdian = @Gurdian, NID = @NID, Mobile = @Mobile, Email = @Email, Address = @Address, Photo = COALESCE(@Photo, Photo), IsActive = @IsActive WHERE ID = @ID", con))
            {
                AddCustomerParameters(cmd);
                // hfId holds the ID stored by btnSelect_Click.
                cmd.Parameters.AddWithValue("@ID", Convert.ToInt32(hfId.Value));
                con.Open();
                // ExecuteNonQuery returns the number of rows the UPDATE changed, which is 0 when
                // no row has that ID.
                updated = cmd.ExecuteNonQuery();
            }
            // A customer deleted since it was selected is not there to update.
            ShowMessage(updated > 0 ? "Customer updated successfully." : "Customer not found.");
            ClearForm();
            LoadCustomerList();
        }

        protected void btnDelete_Click(object sender, ImageClickEventArgs e)
        {
            GridViewRow row = (GridViewRow)((ImageButton)sender).NamingContainer;
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand("DELETE FROM Customer WHERE ID = @ID", con))
            {
                // The ID comes from the clicked row, not from hfId. The form is left as it is, so
                // if the deleted customer was selected, a later Update reports "Customer not
                // found."
                cmd.Parameters.AddWithValue("@ID", Convert.ToInt32(((Label)row.FindControl("lblID")).Text));
                con.Open();
                cmd.ExecuteNonQuery();
            }
            ShowMessage("Customer deleted successfully.");
            LoadCustomerList();
        }

        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
            txtSearch.Text = "";
            // Going back to the first page keeps the page index valid, since the refreshed list
            // may have fewer pages.
            gvList.PageIndex = 0;
            LoadCustomerList();
        }

        protected void btnSearch_ServerClick(object sender, EventArgs e)
        {
            gvList.PageIndex = 0;
            LoadCustomerList();
        }

        protected void gvList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The grid is bound by hand from a DataTable, so this handler must set the new page
            // and rebind. Without it, GridView throws when paging.
            gvList.PageIndex = e.NewPageIndex;
            LoadCustomerList();
        }

        protected void gvList_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Photo is bound straight into imgPhoto's Src; a customer without one gets the placeholder.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HtmlImage imgPhoto = (HtmlImage)e.Row.FindControl("imgPhoto");
                if (string.IsNullOrEmpty(imgPhoto.Src))
                {
                    imgPhoto.Src = "~/Images/img-cus.gif";
                }
            }
        }
    }
}
