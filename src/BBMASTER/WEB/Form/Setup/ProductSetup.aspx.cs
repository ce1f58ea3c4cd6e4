using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BBMASTER.WEB.Form.Setup
{
    public partial class ProductSetup : FormAuthentication
    {
        public string GetAvatarURL(string url)
        {
            // Null or empty path maps to the placeholder image.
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
            // Cleared after reading so the uploaded image shows for one request only; later loads
            // fall back to the placeholder.
            Session["ImagePath"] = "";
            Imageprd.ImageUrl = imageAdress;
        }
    }
}
