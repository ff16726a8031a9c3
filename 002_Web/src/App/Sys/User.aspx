<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="User.aspx.cs" Inherits="Web.App.Sys.User" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>用户管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            OldValuesParameterFormatString="original_{0}" OnSelecting="SqlDataSource1_Selecting" OnSelected="SqlDataSource1_Selected"
            SelectCommand="SELECT system_UserDetail.UserName, TrueName, UserNo, Kind, system_UserKind.Name AS KindName, Director, system_UserDetail.Censor, MsgAmount, MailSpace, FileSpace, FileSize FROM system_UserDetail LEFT JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code WHERE ISNULL(Kind, '') LIKE @Kind + '%' AND (TrueName LIKE '%' + @Keyword + '%' OR system_UserDetail.UserName LIKE '%' + @Keyword + '%' OR UserNo LIKE '%' + @Keyword + '%') AND (@Limit = '' OR Director = 1)"
            InsertCommand="INSERT INTO system_UserDetail (UserId, UserName, TrueName, UserNo, Kind, Director, MsgAmount, Censor, MailSpace, FileSpace, FileSize) VALUES (@UserId, @UserName, @TrueName, @UserNo, @Kind, @Director, @MsgAmount, @Censor, @MailSpace, @FileSpace, @FileSize)"
            UpdateCommand="UPDATE system_UserDetail SET UserNo = @UserNo, Kind = @Kind, Director = @Director, Censor = @Censor, MsgAmount = @MsgAmount, MailSpace = @MailSpace, FileSpace = @FileSpace, FileSize = @FileSize WHERE UserName = @original_UserName"
            DeleteCommand="DELETE FROM system_UserDetail WHERE UserName = @original_UserName">
            <SelectParameters>
                <asp:ControlParameter Name="Kind" ControlID="ddl_Kind" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
                <asp:ControlParameter Name="Limit" ControlID="cbl_Limit" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
            </SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="UserId" /><asp:Parameter Name="UserName" /><asp:Parameter Name="TrueName" />
                <asp:Parameter Name="UserNo" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Director" Type="Boolean" />
                <asp:Parameter Name="MsgAmount" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" />
                <asp:Parameter Name="MailSpace" Type="Int32" /><asp:Parameter Name="FileSpace" Type="Int32" /><asp:Parameter Name="FileSize" Type="Int32" />
            </InsertParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_UserName" />
            </DeleteParameters>
        </asp:SqlDataSource>
        <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Code, Name FROM system_UserKind ORDER BY Code" />
        <p>
            共 <asp:Label ID="lbl_Total" runat="server" /> 个用户
            部门：<asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code"
                AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="CleanKeyword"><asp:ListItem Value="">全部</asp:ListItem></asp:DropDownList>
            <asp:CheckBoxList ID="cbl_Limit" runat="server" RepeatLayout="Flow" RepeatDirection="Horizontal" AutoPostBack="true"><asp:ListItem Value="1">只列主管</asp:ListItem></asp:CheckBoxList>
            排序：<asp:DropDownList ID="ddl_OrderBy" runat="server" AutoPostBack="true">
                <asp:ListItem Value=" ORDER BY Kind, UserNo">部门</asp:ListItem>
                <asp:ListItem Value=" ORDER BY UserNo">工号</asp:ListItem>
                <asp:ListItem Value=" ORDER BY TrueName">姓名</asp:ListItem>
                <asp:ListItem Value=" ORDER BY system_UserDetail.UserName">用户名</asp:ListItem>
            </asp:DropDownList>
            关键字：<asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="查询" OnClick="btn_Query_Click" />
            <asp:LinkButton ID="lbt_Exp" runat="server" Text="导出Excel" OnClick="lbt_Exp_Click" />
        </p>
        <asp:GridView ID="GridView1" runat="server" ClientIDMode="AutoID" DataSourceID="SqlDataSource1" DataKeyNames="UserName,TrueName" AutoGenerateColumns="false"
            AllowPaging="true" PageSize="20" ShowFooter="true" OnDataBound="GridView1_DataBound" OnRowEditing="GridView1_RowEditing"
            OnRowCancelingEdit="GridView1_RowCancelingEdit" OnRowUpdating="GridView1_RowUpdating" OnRowUpdated="GridView1_RowUpdated"
            OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate>
                    <FooterTemplate><asp:Button ID="btn_Save" runat="server" Text="添加" OnClick="btn_Save_Click" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="姓名">
                    <ItemTemplate><%# Eval("TrueName") %></ItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbx_TrueName" runat="server" OnInit="tbx_TrueName_Init" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="用户名">
                    <ItemTemplate><%# Eval("UserName") %></ItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbx_UserName" runat="server" OnInit="tbx_UserName_Init" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="密码">
                    <EditItemTemplate><asp:TextBox ID="tbx_Password" runat="server" /></EditItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbx_Password" runat="server" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="工号">
                    <ItemTemplate><%# Eval("UserNo") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="tbxUserNo" runat="server" Text='<%# Bind("UserNo") %>' /></EditItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbx_UserNo" runat="server" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="部门">
                    <ItemTemplate><%# Eval("KindName") %></ItemTemplate>
                    <EditItemTemplate><asp:DropDownList ID="ddlKind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' /></EditItemTemplate>
                    <FooterTemplate><asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" OnInit="ddl_Kind_Init" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="主管/审核">
                    <ItemTemplate><asp:CheckBox ID="cbxDirector" runat="server" Enabled="false" Checked='<%# Eval("Director") %>' /><asp:CheckBox ID="cbxCensor" runat="server" Enabled="false" Checked='<%# Eval("Censor") %>' /></ItemTemplate>
                    <EditItemTemplate><asp:CheckBox ID="cbxDirector" runat="server" Checked='<%# Bind("Director") %>' /><asp:CheckBox ID="cbxCensor" runat="server" Checked='<%# Bind("Censor") %>' /></EditItemTemplate>
                    <FooterTemplate><asp:CheckBox ID="cbx_Director" runat="server" Text="主管" /><asp:CheckBox ID="cbx_Censor" runat="server" Text="审核" Checked="true" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="邮箱/文件空间(M)/单文件(M)/短信">
                    <ItemTemplate><%# Eval("MailSpace") %>/<%# Eval("FileSpace") %>/<%# Eval("FileSize") %>/<%# Eval("MsgAmount") %></ItemTemplate>
                    <EditItemTemplate>
                        <asp:TextBox ID="tbxMailSpace" runat="server" Text='<%# Bind("MailSpace") %>' /><asp:TextBox ID="tbxFileSpace" runat="server" Text='<%# Bind("FileSpace") %>' />
                        <asp:TextBox ID="tbxFileSize" runat="server" Text='<%# Bind("FileSize") %>' /><asp:TextBox ID="tbxMsgAmount" runat="server" Text='<%# Bind("MsgAmount") %>' />
                    </EditItemTemplate>
                    <FooterTemplate>
                        <asp:TextBox ID="tbx_MailSpace" runat="server" Text="100" /><asp:TextBox ID="tbx_FileSpace" runat="server" Text="100" />
                        <asp:TextBox ID="tbx_FileSize" runat="server" Text="10" /><asp:TextBox ID="tbx_MsgAmount" runat="server" Text="1" />
                    </FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="锁定/批准">
                    <ItemTemplate><asp:CheckBox ID="cbx_IsLock" runat="server" Enabled="false" /><asp:CheckBox ID="cbx_IsApproved" runat="server" Enabled="false" /></ItemTemplate>
                    <EditItemTemplate><asp:CheckBox ID="cbx_IsLock" runat="server" Enabled="false" AutoPostBack="true" OnCheckedChanged="cbx_IsLock_CheckedChanged" /><asp:CheckBox ID="cbx_IsApproved" runat="server" AutoPostBack="true" OnCheckedChanged="cbx_IsApproved_CheckedChanged" /></EditItemTemplate>
                    <FooterTemplate><asp:CheckBox ID="cbx_IsApproved" runat="server" Text="批准" Checked="true" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="角色">
                    <ItemTemplate><asp:CheckBoxList ID="cbl_Role" runat="server" Enabled="false" RepeatLayout="Flow" RepeatDirection="Horizontal" /></ItemTemplate>
                    <EditItemTemplate><asp:CheckBoxList ID="cbl_Role" runat="server" DataSource='<%# System.Web.Security.Roles.GetAllRoles() %>' RepeatLayout="Flow" RepeatDirection="Horizontal" /></EditItemTemplate>
                    <FooterTemplate>
                        <asp:CheckBoxList ID="cbl_Role" runat="server" DataSource='<%# System.Web.Security.Roles.GetAllRoles() %>' RepeatLayout="Flow" RepeatDirection="Horizontal" />
                        <asp:TextBox ID="tbx_Role" runat="server" />
                        <asp:LinkButton ID="lbt_NewRole" runat="server" Text="新建角色" OnClick="lbt_NewRole_Click" />
                        <asp:LinkButton ID="lbt_DelRole" runat="server" Text="删除选中角色" OnClick="lbt_DelRole_Click" />
                    </FooterTemplate>
                </asp:TemplateField>
                <asp:CommandField ShowEditButton="true" />
            </Columns>
            <PagerTemplate>
                <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem>20</asp:ListItem><asp:ListItem>50</asp:ListItem><asp:ListItem>100</asp:ListItem>
                </asp:DropDownList>
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
                <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除选中" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('删除选中的用户？')" />
            </PagerTemplate>
        </asp:GridView>
        <asp:BulletedList ID="blsMsg" runat="server" EnableViewState="false" />
        <div style="display:none">
        <asp:GridView ID="GridView2" runat="server" DataSourceID="SqlDataSource1" AllowPaging="false" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="TrueName" HeaderText="姓名" />
                <asp:BoundField DataField="UserName" HeaderText="用户名" />
                <asp:BoundField DataField="UserNo" HeaderText="工号" />
                <asp:BoundField DataField="KindName" HeaderText="部门" />
            </Columns>
        </asp:GridView>
        </div>
    </form>
    <script src="../Page.js"></script>
</body>
</html>
