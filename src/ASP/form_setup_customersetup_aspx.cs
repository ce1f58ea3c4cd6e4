/*
 * Builds and renders the customer setup page: an entry form with text boxes, a photo upload, an
 * active checkbox and Save, Update and Refresh buttons, then a search box and a paged customer
 * grid, all inside one conditional UpdatePanel placed in the MainContent placeholder of
 * ~/Site.Master. The constructor fills static string-resource and file-dependency fields on the
 * first instance. FrameworkInitialize hands both to every instance before building the tree,
 * because the static markup slices are cut from that resource. Click, paging and row handlers are
 * inherited from CustomerSetup and only attached here. Each grid cell is a template whose control
 * reads one column through Eval during data binding.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// The page class is its own HTTP handler. IRequiresSessionState makes ASP.NET give each
    /// request read and write access to session state, so inherited handlers can use Session. The
    /// control fields assigned below (Image01, txtCustomerName, gvList and the rest) are declared
    /// in the base class, and the inherited handlers work through those same references.
    /// </summary>
    public class form_setup_customersetup_aspx : BBMASTER.WEB.Form.Setup.CustomerSetup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time setup in the constructor. It is false until the first instance
        /// finishes, then stays true for the life of the type, so later instances skip rereading
        /// the resource and rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the page's string resource, read once. Every instance points at it from
        /// FrameworkInitialize, and each CreateResourceBasedLiteralControl call cuts its markup
        /// text out of it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// The wrapped form of the two dependency paths, built once and added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The constructor sets this instance's virtual path and, only on the first construction,
        /// loads the shared string resource and dependency list into the static fields. The path
        /// must be set before ReadStringResource and GetWrappedFileDependencies run, and before any
        /// later "~" URL in the tree is resolved against the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public form_setup_customersetup_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Form/Setup/CustomerSetup.aspx";
            if ((ASP.form_setup_customersetup_aspx.@__initialized == false)) {
                ASP.form_setup_customersetup_aspx.@__stringResource = this.ReadStringResource();
                // Exactly two dependencies: the page markup and its master page. A change to
                // either file counts as a change to this page, because the master supplies the
                // placeholders the content templates fill.
                dependencies = new string[2];
                dependencies[0] = "~/Form/Setup/CustomerSetup.aspx";
                dependencies[1] = "~/Site.Master";
                ASP.form_setup_customersetup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.form_setup_customersetup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// context's profile is some other profile class.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object, cast to the application's global_asax
        /// class so inherited code can reach its members without casting again.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Fills the HeaderContent placeholder with a single newline literal, so the page adds
        /// nothing to the master's header area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the round 200 by 200 pixel picture at the top of the form. It also stores the new
        /// control in the inherited Image01 field, so inherited code that changes ImageUrl acts on
        /// this same instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlImage01() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image01 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before any property is set, so every value assigned afterwards
            // (CssClass, sizes, URL) overrides what the theme's skin supplied rather than being
            // overwritten by it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image01";
            @__ctrl.CssClass = "rounded-circle";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            // The "~" in the URL resolves against this page because TemplateControl was set to
            // this; for example, it becomes the Images folder under the application root.
            @__ctrl.ImageUrl = "~/Images/img-cus.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Customer name box. Like the other text boxes, it is stored in the inherited field so
        /// handlers can read its posted Text. The placeholder goes through IAttributeAccessor, so
        /// it renders verbatim as an HTML attribute with no server-side meaning.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCustomerName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCustomerName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCustomerName";
            @__ctrl.CssClass = "form-control text-center py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Customer Name");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtGurdian() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGurdian = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGurdian";
            @__ctrl.CssClass = "form-control text-center py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Gurdian Name");
            return @__ctrl;
        }
        
        /// <summary>
        /// Number mode renders the input as type "number", so only the browser restricts entry to
        /// digits. The posted Text still arrives as a plain string and can be empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNationalId() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNationalId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNationalId";
            @__ctrl.CssClass = "form-control text-center py-2";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Number;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "NID No");
            return @__ctrl;
        }
        
        /// <summary>
        /// Photo picker. Its onchange attribute calls showFileName, which __RenderContent2 writes
        /// into the page after the panel, so the label shows the chosen file's name as soon as a
        /// file is picked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlFileUploadPhoto() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUploadPhoto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FileUploadPhoto";
            // The custom-file-input class works with the labelFilename label built next, which
            // shows the chosen name.
            @__ctrl.CssClass = "custom-file-input";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "showFileName(this)");
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain HTML label shown beside the upload. It gets no skin, because ApplyStyleSheetSkin
        /// is not called for HTML controls. Its starting text "Choose Photo" is a child literal
        /// that showFileName replaces in the browser by setting innerText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllabelFilename() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.labelFilename = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ID must stay "labelFilename", because the script looks the label up by this
            // control's ClientID, and that value derives from the ID.
            @__ctrl.ID = "labelFilename";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "custom-file-label");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Choose Photo"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Mobile number box, in Number mode like the national ID box. The grid's search box also
        /// asks for a mobile number, so the same value appears in both places.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtMobileNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMobileNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtMobileNo";
            @__ctrl.CssClass = "form-control text-center py-2";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Number;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Mobile No");
            return @__ctrl;
        }
        
        /// <summary>
        /// Email mode renders type "email", which only makes the browser check the format; the
        /// server receives whatever text is posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmail";
            @__ctrl.CssClass = "form-control text-center py-2";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Email;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Email ID");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAddress = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAddress";
            @__ctrl.CssClass = "form-control text-center py-2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Customer Address");
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts checked on the first render. On a postback the posted checkbox state replaces
        /// this default, so an unchecked box stays unchecked after Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkIsActive() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkIsActive = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsActive";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button wired to the inherited btnSave_Click. It is also listed as a full postback
        /// trigger on the update panel, so its click does a full form post rather than a partial
        /// one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.CssClass = "btn btn-success";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            // Removing before adding leaves exactly one subscription of btnSave_Click. On a
            // freshly created control the removal does nothing, and the click handler never runs
            // twice per click.
            @__ctrl.Click -= new System.EventHandler(this.btnSave_Click);
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Update button starts hidden. While Visible is false it is not rendered at all, so it
        /// cannot post back until some handler sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnUpdate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.Text = "Update";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "btn btn-info";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            @__ctrl.Click -= new System.EventHandler(this.btnUpdate_Click);
            @__ctrl.Click += new System.EventHandler(this.btnUpdate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Refresh is not among the panel's postback triggers. As a child of the conditional panel,
        /// its click posts back asynchronously and only the panel's content is redrawn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRefresh() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRefresh = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRefresh";
            @__ctrl.Text = "Refresh";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            @__ctrl.Click -= new System.EventHandler(this.btnRefresh_Click);
            @__ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSearch";
            // The search box is the only text box without the py-2 padding class, which lets it
            // line up with the search button in the input group.
            @__ctrl.CssClass = "form-control text-center";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Serarch By Mobile Number ");
            return @__ctrl;
        }
        
        /// <summary>
        /// HTML button with type "button", so the browser never submits the form by itself. The
        /// postback comes from the client script that HtmlButton emits when a ServerClick handler
        /// is attached, and then btnSearch_ServerClick runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnSearch() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnSearch";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-info");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The button's only content is the search icon markup between the whitespace, added as
            // one literal child.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <i class=\"fa fa-search\"></i>\r\n                                            "));
            @__ctrl.ServerClick -= new System.EventHandler(this.btnSearch_ServerClick);
            @__ctrl.ServerClick += new System.EventHandler(this.btnSearch_ServerClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// SL cell text for one grid row. The control holds two static strings and one bound slot
        /// and renders static 0, bound 0, static 1, so the row number appears between the two
        /// whitespace runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                                    ");
            @__ctrl.DataBinding += this.@__DataBind__control6;
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row number into the bound slot during data binding. It reads DataItemIndex
        /// from the row that contains this control and adds 1. For example, with a page size of 10,
        /// the first row of page one shows "1" and the first row of page two shows "11", because
        /// GridView counts DataItemIndex across the whole data source.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// SL column. The template builder gets null as its extract method, so this column adds
        /// nothing to the values a grid row extracts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control4() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            @__ctrl.HeaderText = "SL";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that holds a row's ID. Its ID "lblID" is unique only inside each row's naming
        /// container, so every row has its own lblID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblID";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label from the row's "ID" value during data binding, formatted with the current
        /// culture. When there is no current data item the label keeps its earlier text.
        /// DataBinder.Eval throws if the data item has no property or column named "ID".
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds one ID cell: whitespace, the lblID label, whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Reads the ID back out of a bound row. It finds lblID inside the given container and
        /// returns its Text under the key "ID". If the label is absent, the dictionary comes back
        /// empty. If a control with that ID is some other type, the cast throws
        /// InvalidCastException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control8(System.Web.UI.Control @__container) {
            System.Collections.Specialized.IOrderedDictionary @__dict;
            System.Web.UI.WebControls.Label @__target;
            @__target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblID")));
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__dict["ID"] = @__target.Text;
            }
            return @__dict;
        }
        
        /// <summary>
        /// ID column. Visible false keeps it out of the rendered table, while the extract method
        /// still maps lblID to the "ID" key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control7() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control8));
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Thumbnail in each row, 48 by 48 pixels, with its Src set from the data item on each
        /// bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgPhoto";
            @__ctrl.Height = 48;
            @__ctrl.Width = 48;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rounded-circle");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the label handlers, this one does not check for a current data item before
        /// calling Eval. Convert.ToString maps a null value to an empty string, so a row without a
        /// photo renders an empty Src.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlImage)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Src = System.Convert.ToString(this.Eval("Photo"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Photo column. It has no extract method, so the image path is not read back when row
        /// values are extracted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control10() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            @__ctrl.HeaderText = "Photo";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control15() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomerName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Name cell text. The value passes through HtmlEncode, so a name such as "A &amp; B" is
        /// stored in Text as "A &amp;amp; B" and displays as typed.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Because the label's Text holds the HTML-encoded form, the extracted "Name" value is
        /// encoded too: a bound "A &amp; B" comes back as "A &amp;amp; B".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control14(System.Web.UI.Control @__container) {
            System.Collections.Specialized.IOrderedDictionary @__dict;
            System.Web.UI.WebControls.Label @__target;
            @__target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblCustomerName")));
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__dict["Name"] = @__target.Text;
            }
            return @__dict;
        }
        
        /// <summary>
        /// Customer Name column. It pairs the label template with the extract method above, so the
        /// grid can collect "Name" from each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control13() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control14));
            @__ctrl.HeaderText = "Customer Name";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGurdian";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Guardian cell text, HTML-encoded from the "Gurdian" column and only when a data item is
        /// current. The column key spelling must match the data source exactly, or Eval throws.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Gurdian"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Returns the label's encoded Text under "Gurdian", the same key the binding reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control17(System.Web.UI.Control @__container) {
            System.Collections.Specialized.IOrderedDictionary @__dict;
            System.Web.UI.WebControls.Label @__target;
            @__target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblGurdian")));
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__dict["Gurdian"] = @__target.Text;
            }
            return @__dict;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control16() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control17));
            @__ctrl.HeaderText = "Gurdian Name";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control21() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMobileNo";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mobile cell text, HTML-encoded from the "Mobile" column. Numeric source values are first
        /// turned into text with the current culture.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Mobile"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// The extracted value is keyed "Mobile" to match the bound column name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control20(System.Web.UI.Control @__container) {
            System.Collections.Specialized.IOrderedDictionary @__dict;
            System.Web.UI.WebControls.Label @__target;
            @__target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblMobileNo")));
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__dict["Mobile"] = @__target.Text;
            }
            return @__dict;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control19() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control20));
            @__ctrl.HeaderText = "Mobile No";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNID";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// National ID cell text, HTML-encoded from the "NID" column. A null or DBNull value leaves
        /// the label empty, because Convert.ToString returns an empty string for both.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("NID"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control23(System.Web.UI.Control @__container) {
            System.Collections.Specialized.IOrderedDictionary @__dict;
            System.Web.UI.WebControls.Label @__target;
            @__target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblNID")));
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__dict["NID"] = @__target.Text;
            }
            return @__dict;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control23));
            @__ctrl.HeaderText = "NID";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control27() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmail";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Email cell text, HTML-encoded from the "Email" column; for example, "&lt;x&gt;" displays
        /// literally rather than as markup.
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Email"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control26(System.Web.UI.Control @__container) {
            System.Collections.Specialized.IOrderedDictionary @__dict;
            System.Web.UI.WebControls.Label @__target;
            @__target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblEmail")));
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__dict["Email"] = @__target.Text;
            }
            return @__dict;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control25() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control26));
            @__ctrl.HeaderText = "Email";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddress";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Address cell text, HTML-encoded from the "Address" column.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Address"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control29(System.Web.UI.Control @__container) {
            System.Collections.Specialized.IOrderedDictionary @__dict;
            System.Web.UI.WebControls.Label @__target;
            @__target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblAddress")));
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__dict["Address"] = @__target.Text;
            }
            return @__dict;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control28() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control29));
            @__ctrl.HeaderText = "Address";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status cell text from the "Status" column, converted with the current culture; for
        /// example, a boolean true becomes "True". Inherited row handling can replace this text
        /// after binding.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Status"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Returns lblStatus's Text under "Status", the same key the binding reads, or an empty
        /// dictionary if the label is not found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control32(System.Web.UI.Control @__container) {
            System.Collections.Specialized.IOrderedDictionary @__dict;
            System.Web.UI.WebControls.Label @__target;
            @__target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblStatus")));
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__dict["Status"] = @__target.Text;
            }
            return @__dict;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control32));
            @__ctrl.HeaderText = "Status";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row select image. Every row gets its own button with the ID "btnSelect", unique
        /// within its row, and all of them share the inherited btnSelect_Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control36() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSelect";
            @__ctrl.ImageUrl = "~/Images/Select.png";
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.btnSelect_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSelect_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control34() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35), null);
            @__ctrl.HeaderText = "Select";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row delete image. OnClientClick returns the browser's confirm result, so choosing
        /// Cancel stops the postback and btnDelete_Click never runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control39() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.OnClientClick = "javascript:return confirm(\'Are you sure? you want to delete!\');";
            @__ctrl.ImageUrl = "~/Images/Delete.png";
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.btnDelete_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDelete_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control37() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), null);
            @__ctrl.HeaderText = "Delete";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds all twelve columns in display order: SL, hidden ID, Photo, Name, Guardian, Mobile,
        /// NID, Email, Address, Status, Select, Delete. Because AutoGenerateColumns is false, these
        /// are the only columns; code that reaches cells by index depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Centers the header cells, matching the centered item style each visible column sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Customer list grid. It shows ten rows per page, and ShowHeaderWhenEmpty together with
        /// EmptyDataText keeps the header and shows "No Data Found" when the bound list is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlgvList() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvList";
            @__ctrl.CssClass = "table table-bordered table-striped";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.PageSize = 10;
            @__ctrl.ShowHeaderWhenEmpty = true;
            @__ctrl.AllowPaging = true;
            @__ctrl.EmptyDataText = "No Data Found";
            // Columns are filled before the grid is returned, so they exist before the grid first
            // binds or restores its state.
            this.@__BuildControl__control3(@__ctrl.Columns);
            this.@__BuildControl__control40(@__ctrl.HeaderStyle);
            // With AllowPaging on and no data source control, GridView throws when a pager link is
            // clicked unless PageIndexChanging is handled, so this handler must stay attached.
            @__ctrl.PageIndexChanging -= new System.Web.UI.WebControls.GridViewPageEventHandler(this.gvList_PageIndexChanging);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.gvList_PageIndexChanging);
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvList_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvList_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer label shown bold in deep pink. It has no text until a handler sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ForeColor = System.Drawing.Color.DeepPink;
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblCount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden value inside the panel. Its Value goes back with each post, full or partial, so
        /// whatever a handler stores there is available on the next request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the whole panel content in render order: static markup slices and literals
        /// between the form controls, then the search row, the grid, the footer count and the
        /// hidden field. The order of AddParsedSubObject calls is the order of the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each resource-based literal is a slice of the shared string resource given by offset
            // and length. The slices run back to back: 5596 plus 1575 is 7171, where the next
            // slice starts, and 7171 plus 712 is 7883. Moving or resizing one slice shifts every
            // later offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5596, 1575, true));
            System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.@__BuildControlImage01();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7171, 712, true));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtCustomerName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7883, 364, true));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtGurdian();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8247, 500, true));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtNationalId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8747, 459, true));
            System.Web.UI.WebControls.FileUpload @__ctrl5;
            @__ctrl5 = this.@__BuildControlFileUploadPhoto();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Between the upload and its label there is only whitespace, so a plain literal is
            // used instead of a resource slice. This is why the next offset, 9206, equals 8747
            // plus 459.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControllabelFilename();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9206, 436, true));
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControltxtMobileNo();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9642, 364, true));
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtEmail();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10006, 500, true));
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtAddress();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10506, 573, true));
            System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.@__BuildControlchkIsActive();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11079, 844, true));
            System.Web.UI.WebControls.Button @__ctrl11;
            @__ctrl11 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl11);
            // The three buttons are separated only by whitespace literals, so they render on one
            // line in the order Save, Update, Refresh.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Button @__ctrl13;
            @__ctrl13 = this.@__BuildControlbtnRefresh();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11923, 857, true));
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <span class=\"input-group-append\">\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl15;
            @__ctrl15 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </span>\r\n                                    </div>\r\n\r\n                                    <div class=\"table-responsive  mt-1\">\r\n                                        "));
            System.Web.UI.WebControls.GridView @__ctrl16;
            @__ctrl16 = this.@__BuildControlgvList();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"card-footer text-center\">\r\n                                    <div class=\"small\">\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControllblCount();
            @__parser.AddParsedSubObject(@__ctrl17);
            // This literal closes the card and layout containers opened in the earlier slices, so
            // the hidden field renders after them but still inside the panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlhfId();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Makes btnSave post the whole form. A partial postback cannot carry the file from
        /// FileUploadPhoto, so a full post is needed for the upload to reach the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control42() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            // ControlID must match the button's ID exactly; if the panel cannot find a control
            // with this ID, trigger setup fails when the panel initializes.
            @__ctrl.ControlID = "btnSave";
            return @__ctrl;
        }
        
        /// <summary>
        /// The same full-postback rule for btnUpdate, so an updated photo is also posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control43() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnUpdate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Wraps all form and list content. With Conditional mode, a partial postback redraws the
        /// panel only when one of its own child controls caused it or when Update is called. The
        /// two triggers added here turn Save and Update into full page posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content template is instantiated when the panel is set up, calling
            // __BuildControl__control2 to create the form controls. The control fields are
            // therefore filled at that point, not in this method.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.@__BuildControl__control41(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills MainContent with the update panel, then replaces normal child rendering with
        /// __RenderContent2, which renders the panel and appends the script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlUpdatePanel1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Once a render delegate is set, the container's children are drawn only by that
            // delegate, so any child added here must also be rendered there.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the MainContent area: the update panel and then the showFileName script.
        /// FileUploadPhoto and labelFilename are set by this point because the panel's template has
        /// built its controls.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            // Controls[0] is the update panel, the single child added in __BuildControlContent2.
            parameterContainer.Controls[0].RenderControl(@__w);
            // The script finds the upload and the label by their computed ClientIDs, so both
            // lookups follow the container naming.
            @__w.Write("\r\n    <script>\r\n        function showFileName(input) {\r\n            var file = $(\"#");
            @__w.Write(this.FileUploadPhoto.ClientID);
            @__w.Write("\").val();\r\n            var label = document.getElementById(\'");
            @__w.Write(this.labelFilename.ClientID);
            @__w.Write("\');\r\n            label.innerText = file;\r\n        }\r\n    </script>\r\n");
        }
        
        /// <summary>
        /// Configures the page, including its master page and culture, and registers the two
        /// content templates by placeholder name. The names "HeaderContent" and "MainContent" must
        /// match ContentPlaceHolder IDs in ~/Site.Master, or the master cannot place the content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.form_setup_customersetup_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.EnableEventValidation = false;
            // Culture is set up before any content is built, so the current-culture conversions in
            // the binding handlers use the request's culture.
            this.InitializeCulture();
            this.AddContentTemplate("HeaderContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace sits directly on the page; all visible markup comes from the master
            // and the two content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Per-instance setup, run before the page lifecycle starts. The base step comes first,
        /// then the string-resource pointer, then the control tree, then the file dependencies, and
        /// last the request input check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before __BuildControlTree, because the resource-based
            // literals read their text from it when the content is built.
            this.SetStringResourcePointer(ASP.form_setup_customersetup_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.form_setup_customersetup_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // markup when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type; the value is returned as is and is not
        /// computed from anything in the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1470683421;
        }
        
        /// <summary>
        /// Handles the request by passing it straight to the base page, which runs the full page
        /// lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
