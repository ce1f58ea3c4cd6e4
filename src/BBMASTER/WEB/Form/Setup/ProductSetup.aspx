<%@ Page Title="" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ProductSetup.aspx.cs" Inherits="BBMASTER.WEB.Form.Setup.ProductSetup" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeaderContent" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div class="container-fluid">
                <div class="row">
                    <div class="col-12">
                        <div class="mt-4">
                            <div class="card">
                                <div class="card-body">
                                    <div class="text-center">
                                        <asp:Image ID="Imageprd" runat="server" CssClass="rounded-circle" Height="250px" Width="250px" ImageUrl="~/Product/Product.png" />
                                    </div>
                                    <div class="form-group">
                                        <asp:DropDownList ID="ddlSupplierList" runat="server" AutoPostBack="true" CssClass="form-control input-group-text"></asp:DropDownList>
                                    </div>
                                    <div class="form-group">
                                        <asp:DropDownList ID="ddlBrandList" runat="server" AutoPostBack="true" CssClass="form-control input-group-text"></asp:DropDownList>
                                    </div>
                                    <div class="form-group">
                                        <asp:DropDownList ID="ddlGroupList" runat="server" AutoPostBack="true" CssClass="form-control input-group-text"></asp:DropDownList>
                                    </div>
                                    <div class="form-group">
                                        <asp:TextBox ID="txtProductName" runat="server" CssClass="form-control py-2" placeholder="Product Name"></asp:TextBox>
                                    </div>
                                    <div class="form-group">
                                        <asp:TextBox ID="txtBarCode" runat="server" CssClass="form-control py-2" placeholder="Product Code"></asp:TextBox>
                                    </div>
                                    <div class="form-group">
                                        <asp:TextBox ID="txtModelNo" runat="server" CssClass="form-control py-2" placeholder="Model No"></asp:TextBox>
                                    </div>
                                    <div class="form-group">
                                        <div class="custom-file">
                                            <asp:FileUpload ID="FileUploadPhoto" runat="server" CssClass="custom-file-input" />
                                            <asp:Label ID="labelPhoto" runat="server" CssClass="custom-file-label"> Choose Photo</asp:Label>
                                            <asp:HiddenField ID="hfFileName" runat="server" />
                                        </div>
                                    </div>
                                    <div class="form-group">
                                        <asp:Button ID="btnUpload" runat="server" CssClass="btn btn-dark" ForeColor="White" Text="Upload Photo" OnClick="btnUpload_Click" />
                                    </div>
                                    <div class="form-group">
                                        <asp:TextBox ID="txtCpu" runat="server" CssClass="form-control py-2" TextMode="Number" placeholder="Cost Price"></asp:TextBox>
                                    </div>
                                    <div class="form-group">
                                        <asp:TextBox ID="txtRpu" runat="server" CssClass="form-control py-2" TextMode="Number" placeholder="Retail Price"></asp:TextBox>
                                    </div>
                                    <div class="form-group">
                                        <asp:TextBox ID="txtDiscount" runat="server" CssClass="form-control py-2" TextMode="Number" placeholder="Discount(%)"></asp:TextBox>
                                    </div>
                                    <div class="form-group">
                                        <asp:CheckBox ID="chkIsActive" runat="server" Checked="true" />
                                    </div>
                                    <div class="form-group text-center">
                                        <asp:Button ID="btnSave" runat="server" Text="Save" CssClass="btn btn-success" Width="100px" OnClick="btnSave_Click" />
                                        <asp:Button ID="btnUpdate" runat="server" Text="Update" Visible="false" CssClass="btn btn-info" Width="100px" OnClick="btnUpdate_Click" />
                                        <asp:Button ID="btnRefresh" runat="server" Text="Refresh" CssClass="btn btn-primary" Width="100px" OnClick="btnRefresh_Click" />
                                    </div>
                                    <div class="input-group">
                                        <asp:TextBox ID="txtSearch" runat="server" CssClass="form-control text-center" placeholder="Search by Product Code or Model "></asp:TextBox>
                                        <span class="input-group-append">
                                            <button type="button" id="btnSearch" runat="server" class="btn btn-info" onserverclick="btnSearch_ServerClick">
                                                <i class="fa fa-search"></i>
                                            </button>
                                        </span>
                                    </div>

                                    <div class="table-responsive mt-1">
                                        <asp:GridView ID="gvList" runat="server" CssClass="table table-bordered table-striped" AutoGenerateColumns="False" PageSize="10" ShowHeaderWhenEmpty="True" AllowPaging="True" Font-Names="Times New Roman" EmptyDataText="No Data Found" OnPageIndexChanging="gvList_PageIndexChanging">
                                            <Columns>
                                                <asp:TemplateField HeaderText="SL" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <%# Container.DataItemIndex + 1 %>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField Visible="false">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblID" runat="server" Text='<%# Bind("ID") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField Visible="false">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblPhoto" runat="server" Text='<%# Bind("Photo") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:ImageField DataImageUrlField="Photopath" ControlStyle-CssClass="rounded-circle" ReadOnly="true" ControlStyle-Height="48px" NullImageUrl="~/Product/Null.JPG" ControlStyle-Width="48px" HeaderText="Photo"></asp:ImageField>
                                                <asp:TemplateField HeaderText="Code" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblBarCode" runat="server" Text='<%# Bind("BarCode") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Product Name" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblProductName" runat="server" Text='<%# Bind("ProductName") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField Visible="false">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblBrandId" runat="server" Text='<%# Bind("BrandId") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Brand" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblBrandName" runat="server" Text='<%# Bind("BrandName") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField Visible="false">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblGroupId" runat="server" Text='<%# Bind("GroupId") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Group" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblGroupName" runat="server" Text='<%# Bind("GroupName") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField Visible="false">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblSupplierId" runat="server" Text='<%# Bind("SupplierId") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Supplier" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblSupplierName" runat="server" Text='<%# Bind("SupplierName") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Model" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblModelNo" runat="server" Text='<%# Bind("ModelNo") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Cpu" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblCPU" runat="server" Text='<%# Bind("CPU", "{0:0.00}") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Rpu" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblRPU" runat="server" Text='<%# Bind("RPU", "{0:0.00}") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Discount" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblDiscount" runat="server" Text='<%# Bind("Discount", "{0:n}") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Status" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblStatus" runat="server" Text='<%# Bind("Status") %>'></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Select" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:ImageButton ID="btnSelect" runat="server" ImageUrl="~/Images/Select.png" OnClick="btnSelect_Click" />
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Delete" ItemStyle-HorizontalAlign="Center">
                                                    <ItemTemplate>
                                                        <asp:ImageButton ID="btnDelete" runat="server" OnClientClick="javascript:return confirm('Are you sure? you want to delete!');" ImageUrl="~/Images/Delete.png" OnClick="btnDelete_Click" />
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                            </Columns>
                                            <HeaderStyle HorizontalAlign="Center" />
                                        </asp:GridView>
                                    </div>
                                </div>
                                <div class="card-footer text-center">
                                    <div class="small">
                                        <asp:Label ID="lblCount" runat="server" ForeColor="DeepPink" Font-Bold="true"></asp:Label>
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
            <asp:HiddenField ID="hfId" runat="server" />
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="btnUpload" />
        </Triggers>
    </asp:UpdatePanel>
</asp:Content>
