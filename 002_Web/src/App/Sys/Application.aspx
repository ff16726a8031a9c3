<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Application.aspx.cs" Inherits="Web.App.Sys.Application" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>应用管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            OldValuesParameterFormatString="original_{0}" OnSelected="SqlDataSource1_Selected" OnInserting="SqlDataSource1_Inserting" OnUpdating="SqlDataSource1_Updating"
            SelectCommand="SELECT Code, ParentCode, Name, Url, Target, Expand, PhoneUrl, Phone, Number, Roles, Enable, Args, IconType FROM system_Applications WHERE Code LIKE '%' + @Keyword + '%' OR Name LIKE '%' + @Keyword + '%' ORDER BY Number, Code"
            InsertCommand="INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Expand, PhoneUrl, Phone, Number, Roles, Enable, Args, IconType, Icon) VALUES (@Code, @ParentCode, @Name, @Url, @Target, @Expand, @PhoneUrl, @Phone, @Number, @Roles, @Enable, @Args, @IconType, @Icon)"
            UpdateCommand="UPDATE system_Applications SET ParentCode = @ParentCode, Url = @Url, Target = @Target, Expand = @Expand, PhoneUrl = @PhoneUrl, Phone = @Phone, Number = @Number, Roles = @Roles, Enable = @Enable, Args = @Args, IconType = ISNULL(@IconType, IconType), Icon = ISNULL(@Icon, Icon) WHERE Code = @original_Code"
            DeleteCommand="DELETE FROM system_Applications WHERE Code = @original_Code">
            <SelectParameters>
                <asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
            </SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="Code" /><asp:Parameter Name="ParentCode" /><asp:Parameter Name="Name" /><asp:Parameter Name="Url" />
                <asp:Parameter Name="Target" /><asp:Parameter Name="Expand" Type="Boolean" /><asp:Parameter Name="PhoneUrl" />
                <asp:Parameter Name="Phone" Type="Boolean" /><asp:Parameter Name="Number" /><asp:Parameter Name="Roles" />
                <asp:Parameter Name="Enable" Type="Boolean" /><asp:Parameter Name="Args" /><asp:Parameter Name="IconType" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="ParentCode" /><asp:Parameter Name="Url" /><asp:Parameter Name="Target" />
                <asp:Parameter Name="Expand" Type="Boolean" /><asp:Parameter Name="PhoneUrl" /><asp:Parameter Name="Phone" Type="Boolean" />
                <asp:Parameter Name="Number" /><asp:Parameter Name="Roles" /><asp:Parameter Name="Enable" Type="Boolean" /><asp:Parameter Name="Args" />
                <asp:Parameter Name="IconType" /><asp:Parameter Name="original_Code" />
            </UpdateParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Code" />
            </DeleteParameters>
        </asp:SqlDataSource>
        <p>
            <asp:Label ID="lbl_Total" runat="server" />
            <asp:Label ID="Label13" runat="server" Text="关键字：" /><asp:TextBox ID="tbx_Keyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="查询" OnClick="btn_Search_Click" />
        </p>
        <asp:GridView ID="GridView1" runat="server" ClientIDMode="AutoID" DataSourceID="SqlDataSource1" DataKeyNames="Code,Name" AutoGenerateColumns="false"
            AllowPaging="true" PageSize="50" ShowFooter="true" OnDataBound="GridView1_DataBound" OnRowEditing="GridView1_RowEditing"
            OnRowCancelingEdit="GridView1_RowCancelingEdit" OnRowUpdating="GridView1_RowUpdating" OnRowUpdated="GridView1_RowUpdated"
            OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="图标">
                    <ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /><img src='../Icon.ashx?code=<%# Eval("Code") %>' alt="" /></ItemTemplate>
                    <EditItemTemplate><asp:FileUpload ID="fupIcon" runat="server" /></EditItemTemplate>
                    <FooterTemplate><asp:FileUpload ID="fupIcon" runat="server" /><asp:Button ID="btn_Save" runat="server" Text="添加" OnClick="btn_Save_Click" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="代码/上级">
                    <ItemTemplate><%# Eval("Code") %> / <%# Eval("ParentCode") %></ItemTemplate>
                    <EditItemTemplate><%# Eval("Code") %> / <asp:TextBox ID="tbxParentCode" runat="server" Text='<%# Bind("ParentCode") %>' /></EditItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbx_Code" runat="server" OnInit="tbx_Code_Init" /> / <asp:HiddenField ID="hdf_ParentCode" runat="server" /><asp:TextBox ID="tbx_ParentCode" runat="server" onchange="this.previousSibling.value=this.value" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="名称">
                    <ItemTemplate><%# Eval("Name") %></ItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbx_Name" runat="server" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="地址/目标">
                    <ItemTemplate><%# Eval("Url") %> <%# Eval("Target") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="tbxUrl" runat="server" Text='<%# Bind("Url") %>' /><asp:TextBox ID="tbxTarget" runat="server" Text='<%# Bind("Target") %>' /></EditItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbx_Url" runat="server" />
                        <asp:DropDownList ID="ddl_Target" runat="server"><asp:ListItem Value="">标签页</asp:ListItem><asp:ListItem>_blank</asp:ListItem><asp:ListItem>self</asp:ListItem></asp:DropDownList></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="展开/手机/启用">
                    <ItemTemplate><asp:CheckBox ID="cbxExpand" runat="server" Enabled="false" Checked='<%# Eval("Expand") is bool && (bool)Eval("Expand") %>' /><asp:CheckBox ID="cbxPhone" runat="server" Enabled="false" Checked='<%# Eval("Phone") is bool && (bool)Eval("Phone") %>' /><asp:CheckBox ID="cbxEnable" runat="server" Enabled="false" Checked='<%# Eval("Enable") is bool && (bool)Eval("Enable") %>' /></ItemTemplate>
                    <EditItemTemplate><asp:CheckBox ID="cbxExpand" runat="server" Checked='<%# Bind("Expand") %>' /><asp:TextBox ID="tbxPhoneUrl" runat="server" Text='<%# Bind("PhoneUrl") %>' /><asp:CheckBox ID="cbxPhone" runat="server" Checked='<%# Bind("Phone") %>' /><asp:CheckBox ID="cbxEnable" runat="server" Text="启用" Checked='<%# Bind("Enable") %>' /></EditItemTemplate>
                    <FooterTemplate><asp:CheckBox ID="cbx_Expand" runat="server" Text="展开" /><asp:TextBox ID="tbx_PhoneUrl" runat="server" /><asp:CheckBox ID="cbx_Phone" runat="server" Text="手机" /><asp:CheckBox ID="cbx_Enable" runat="server" Text="启用" Checked="true" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="序号/参数">
                    <ItemTemplate><%# Eval("Number") %> <%# Eval("Args") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="tbxNumber" runat="server" Text='<%# Bind("Number") %>' /><asp:TextBox ID="tbxArgs" runat="server" Text='<%# Bind("Args") %>' /></EditItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbx_Number" runat="server" /><asp:TextBox ID="tbx_Args" runat="server" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="角色">
                    <ItemTemplate><%# Eval("Roles") %></ItemTemplate>
                    <EditItemTemplate><asp:CheckBoxList ID="cbl_Roles" runat="server" DataSource='<%# System.Web.Security.Roles.GetAllRoles() %>' RepeatLayout="Flow" RepeatDirection="Horizontal" /></EditItemTemplate>
                    <FooterTemplate>
                        <asp:CheckBoxList ID="cbl_Roles" runat="server" DataSource='<%# System.Web.Security.Roles.GetAllRoles() %>' RepeatLayout="Flow" RepeatDirection="Horizontal" />
                        <asp:TextBox ID="tbx_Role" runat="server" />
                        <asp:LinkButton ID="lbt_NewRole" runat="server" Text="新建角色" OnClick="lbt_NewRole_Click" />
                        <asp:LinkButton ID="lbt_DelRole" runat="server" Text="删除选中角色" OnClick="lbt_DelRole_Click" />
                    </FooterTemplate>
                </asp:TemplateField>
                <asp:CommandField ShowEditButton="true" />
            </Columns>
            <PagerTemplate>
                <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem>50</asp:ListItem><asp:ListItem>100</asp:ListItem>
                </asp:DropDownList>
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
                <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除选中" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('删除选中的程序？')" />
            </PagerTemplate>
        </asp:GridView>
        <asp:BulletedList ID="blsMsg" runat="server" EnableViewState="false" />
    </form>
</body>
</html>
