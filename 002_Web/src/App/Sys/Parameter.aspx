<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Parameter.aspx.cs" Inherits="Web.App.Sys.Parameter" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>参数设置</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Menu ID="Menu1" RenderingMode="Table" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
            <Items>
                <asp:MenuItem Value="0" Text="系统首页" Selected="true" />
                <asp:MenuItem Value="1" Text="登录IP限制" />
                <asp:MenuItem Value="2" Text="外部邮件" />
                <asp:MenuItem Value="3" Text="邮件服务" />
            </Items>
        </asp:Menu>
        <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
            <asp:View ID="View1" runat="server">
                <%-- The system application row: ~/Default.aspx sends the site's root to its Args; empty leads to the sign-in. --%>
                <asp:SqlDataSource ID="sdsSystem" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
                    SelectCommand="SELECT Code, Name, Args FROM system_Applications WHERE Code = 'SysApplication'"
                    UpdateCommand="UPDATE system_Applications SET Name = @Name, Args = @Args WHERE Code = 'SysApplication'" />
                <asp:FormView ID="fvSystem" runat="server" DataSourceID="sdsSystem" DefaultMode="Edit">
                    <EditItemTemplate>
                        <p>系统名称：<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' /></p>
                        <p>网站首页（网址，空则进入登录页）：<asp:TextBox ID="tbxArgs" runat="server" Text='<%# Bind("Args") %>' /></p>
                        <asp:Button ID="btnSave" runat="server" CommandName="Update" Text="保存" />
                    </EditItemTemplate>
                </asp:FormView>
            </asp:View>
            <asp:View ID="View2" runat="server">
                <%-- Login.aspx refuses a user's sign-in from an address not in AllowIP (comma-separated, * for a part). --%>
                <asp:SqlDataSource ID="sdsAllowIP" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
                    SelectCommand="SELECT UserName, TrueName, AllowIP FROM system_UserDetail ORDER BY UserName"
                    UpdateCommand="UPDATE system_UserDetail SET AllowIP = @AllowIP WHERE UserName = @original_UserName" />
                <asp:GridView ID="gvAllowIP" runat="server" DataSourceID="sdsAllowIP" DataKeyNames="UserName" AutoGenerateColumns="false">
                    <Columns>
                        <asp:BoundField DataField="UserName" HeaderText="用户名" ReadOnly="true" />
                        <asp:BoundField DataField="TrueName" HeaderText="姓名" ReadOnly="true" />
                        <asp:BoundField DataField="AllowIP" HeaderText="允许登录的IP" />
                        <asp:CommandField ShowEditButton="true" EditText="修改" UpdateText="保存" CancelText="取消" />
                    </Columns>
                </asp:GridView>
            </asp:View>
            <asp:View ID="View3" runat="server">
                <%-- The OA mail pages offer outside mail to users with OutMail set and a mail service (next tab). --%>
                <asp:SqlDataSource ID="sdsOutMail" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
                    SelectCommand="SELECT UserName, TrueName, OutMail FROM system_UserDetail ORDER BY UserName"
                    UpdateCommand="UPDATE system_UserDetail SET OutMail = @OutMail WHERE UserName = @original_UserName" />
                <asp:GridView ID="gvOutMail" runat="server" DataSourceID="sdsOutMail" DataKeyNames="UserName" AutoGenerateColumns="false">
                    <Columns>
                        <asp:BoundField DataField="UserName" HeaderText="用户名" ReadOnly="true" />
                        <asp:BoundField DataField="TrueName" HeaderText="姓名" ReadOnly="true" />
                        <asp:CheckBoxField DataField="OutMail" HeaderText="允许外部邮件" />
                        <asp:CommandField ShowEditButton="true" EditText="修改" UpdateText="保存" CancelText="取消" />
                    </Columns>
                </asp:GridView>
            </asp:View>
            <asp:View ID="View4" runat="server">
                <asp:SqlDataSource ID="sdsService" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
                    SelectCommand="SELECT Id, Owner FROM system_Service ORDER BY Owner"
                    InsertCommand="INSERT INTO system_Service (Owner) VALUES (@Owner)"
                    DeleteCommand="DELETE FROM system_Service WHERE Id = @original_Id" />
                <asp:GridView ID="gvService" runat="server" DataSourceID="sdsService" DataKeyNames="Id" AutoGenerateColumns="false">
                    <Columns>
                        <asp:BoundField DataField="Owner" HeaderText="开通邮件服务的用户" />
                        <asp:CommandField ShowDeleteButton="true" DeleteText="删除" />
                    </Columns>
                </asp:GridView>
                <asp:FormView ID="fvService" runat="server" DataSourceID="sdsService" DefaultMode="Insert">
                    <InsertItemTemplate>
                        用户名：<asp:TextBox ID="tbxOwner" runat="server" Text='<%# Bind("Owner") %>' />
                        <asp:Button ID="btnAdd" runat="server" CommandName="Insert" Text="增加" />
                    </InsertItemTemplate>
                </asp:FormView>
            </asp:View>
        </asp:MultiView>
        <asp:Label ID="lbl_SysMsg" runat="server" Text="参数保存后立即生效。" />
    </form>
</body>
</html>
