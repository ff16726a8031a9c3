<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AddressPost.aspx.cs" Inherits="Web.App.Kit.AddressPost" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfUserId" runat="server" OnInit="hdfUserId_Init" />
        <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Code, Name FROM system_AddressKind WHERE Censor = 1 ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource3" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT Code, Name FROM system_AddressTeam WHERE Censor = 1 ORDER BY Code" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnInserted="SqlDataSource1_Inserted"
            SelectCommand="SELECT system_Address.*, system_AddressKind.Name AS KindName, system_AddressTeam.Name AS TeamName FROM system_Address LEFT JOIN system_AddressKind ON system_Address.Kind = system_AddressKind.Code LEFT JOIN system_AddressTeam ON system_Address.Team = system_AddressTeam.Code WHERE system_Address.UserId = @UserId"
            InsertCommand="INSERT INTO system_Address (TrueName, CompanyName, StationText, Kind, Team, MobilePhone, Telephone, IM, PrivateEmail, Address, Sex, Birthday, ContactDate, Memo, RuleWrite, RuleRead, RuleWriteText, RuleReadText) VALUES (@TrueName, @CompanyName, @StationText, @Kind, @Team, @MobilePhone, @Telephone, @IM, @PrivateEmail, @Address, @Sex, @Birthday, @ContactDate, @Memo, @RuleWrite, @RuleRead, @RuleWriteText, @RuleReadText)"
            UpdateCommand="UPDATE system_Address SET TrueName = @TrueName, CompanyName = @CompanyName, StationText = @StationText, Kind = @Kind, Team = @Team, MobilePhone = @MobilePhone, Telephone = @Telephone, IM = @IM, PrivateEmail = @PrivateEmail, Address = @Address, Sex = @Sex, Birthday = @Birthday, ContactDate = @ContactDate, Memo = @Memo, RuleWrite = @RuleWrite, RuleRead = @RuleRead, RuleWriteText = @RuleWriteText, RuleReadText = @RuleReadText WHERE UserId = @UserId">
            <SelectParameters>
                <asp:QueryStringParameter Name="UserId" QueryStringField="id" Type="Int32" />
            </SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="TrueName" />
                <asp:Parameter Name="CompanyName" />
                <asp:Parameter Name="StationText" />
                <asp:Parameter Name="Kind" />
                <asp:Parameter Name="Team" />
                <asp:Parameter Name="MobilePhone" />
                <asp:Parameter Name="Telephone" />
                <asp:Parameter Name="IM" />
                <asp:Parameter Name="PrivateEmail" />
                <asp:Parameter Name="Address" />
                <asp:Parameter Name="Sex" />
                <asp:Parameter Name="Birthday" Type="DateTime" />
                <asp:Parameter Name="ContactDate" Type="DateTime" />
                <asp:Parameter Name="Memo" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleRead" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleReadText" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="TrueName" />
                <asp:Parameter Name="CompanyName" />
                <asp:Parameter Name="StationText" />
                <asp:Parameter Name="Kind" />
                <asp:Parameter Name="Team" />
                <asp:Parameter Name="MobilePhone" />
                <asp:Parameter Name="Telephone" />
                <asp:Parameter Name="IM" />
                <asp:Parameter Name="PrivateEmail" />
                <asp:Parameter Name="Address" />
                <asp:Parameter Name="Sex" />
                <asp:Parameter Name="Birthday" Type="DateTime" />
                <asp:Parameter Name="ContactDate" Type="DateTime" />
                <asp:Parameter Name="Memo" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleRead" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleReadText" />
                <asp:Parameter Name="UserId" Type="Int32" />
            </UpdateParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="UserId"
            OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated">
            <InsertItemTemplate>
                <p>姓名：<asp:TextBox ID="tbxTrueName" runat="server" Text='<%# Bind("TrueName") %>' OnInit="tbxTrueName_Init" /></p>
                <p>单位：<asp:TextBox ID="tbxCompanyName" runat="server" Text='<%# Bind("CompanyName") %>' OnInit="tbxCompanyName_Init" /></p>
                <p>职务：<asp:TextBox ID="tbxStationText" runat="server" Text='<%# Bind("StationText") %>' /></p>
                <p>分类：<asp:DropDownList ID="ddlKind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Kind") %>' OnInit="ddlKind_Init"><asp:ListItem Value=""></asp:ListItem></asp:DropDownList></p>
                <p>分组：<asp:DropDownList ID="ddlTeam" runat="server" DataSourceID="SqlDataSource3" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Team") %>' OnInit="ddlTeam_Init"><asp:ListItem Value=""></asp:ListItem></asp:DropDownList></p>
                <p>手机：<asp:TextBox ID="tbxMobilePhone" runat="server" Text='<%# Bind("MobilePhone") %>' /></p>
                <p>电话：<asp:TextBox ID="tbxTelephone" runat="server" Text='<%# Bind("Telephone") %>' /></p>
                <p>即时通讯：<asp:TextBox ID="tbxIM" runat="server" Text='<%# Bind("IM") %>' /></p>
                <p>电子邮件：<asp:TextBox ID="tbxPrivateEmail" runat="server" Text='<%# Bind("PrivateEmail") %>' /></p>
                <p>地址：<asp:TextBox ID="tbxAddress" runat="server" Text='<%# Bind("Address") %>' OnInit="tbxAddress_Init" /></p>
                <p>性别：<asp:TextBox ID="tbxSex" runat="server" Text='<%# Bind("Sex") %>' /></p>
                <p>生日：<asp:TextBox ID="tbxBirthday" runat="server" Text='<%# Bind("Birthday", "{0:d}") %>' /></p>
                <p>联系日期：<asp:TextBox ID="tbxContactDate" runat="server" Text='<%# Bind("ContactDate", "{0:d}") %>' OnInit="Today_Init" /></p>
                <p>备注：<asp:TextBox ID="tbxMemo" runat="server" Text='<%# Bind("Memo") %>' TextMode="MultiLine" /></p>
                <p>可写人：<asp:HiddenField ID="hdfRuleWrite" runat="server" Value='<%# Bind("RuleWrite") %>' OnInit="hdfRuleWrite_Init" /><asp:TextBox ID="tbxRuleWriteText" runat="server" Text='<%# Bind("RuleWriteText") %>' OnInit="tbxRuleWriteText_Init" onclick="parent.popup(window.frameElement.contentWindow,'可写人','com/SelectUser.aspx',[this.id.replace('tbxRuleWriteText','hdfRuleWrite'),this.id]);return false;" /></p>
                <p>可读人：<asp:HiddenField ID="hdfRuleRead" runat="server" Value='<%# Bind("RuleRead") %>' OnInit="hdfRuleRead_Init" /><asp:TextBox ID="tbxRuleReadText" runat="server" Text='<%# Bind("RuleReadText") %>' OnInit="tbxRuleReadText_Init" onclick="parent.popup(window.frameElement.contentWindow,'可读人','com/SelectUser.aspx',[this.id.replace('tbxRuleReadText','hdfRuleRead'),this.id]);return false;" /></p>
                <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="添加" />
            </InsertItemTemplate>
            <EditItemTemplate>
                <p>姓名：<asp:TextBox ID="tbxTrueName" runat="server" Text='<%# Bind("TrueName") %>' OnInit="tbxTrueName_Init" /></p>
                <p>单位：<asp:TextBox ID="tbxCompanyName" runat="server" Text='<%# Bind("CompanyName") %>' /></p>
                <p>职务：<asp:TextBox ID="tbxStationText" runat="server" Text='<%# Bind("StationText") %>' /></p>
                <p>分类：<asp:DropDownList ID="ddlKind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Kind") %>'><asp:ListItem Value=""></asp:ListItem></asp:DropDownList></p>
                <p>分组：<asp:DropDownList ID="ddlTeam" runat="server" DataSourceID="SqlDataSource3" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value=""></asp:ListItem></asp:DropDownList></p>
                <p>手机：<asp:TextBox ID="tbxMobilePhone" runat="server" Text='<%# Bind("MobilePhone") %>' /></p>
                <p>电话：<asp:TextBox ID="tbxTelephone" runat="server" Text='<%# Bind("Telephone") %>' /></p>
                <p>即时通讯：<asp:TextBox ID="tbxIM" runat="server" Text='<%# Bind("IM") %>' /></p>
                <p>电子邮件：<asp:TextBox ID="tbxPrivateEmail" runat="server" Text='<%# Bind("PrivateEmail") %>' /></p>
                <p>地址：<asp:TextBox ID="tbxAddress" runat="server" Text='<%# Bind("Address") %>' /></p>
                <p>性别：<asp:TextBox ID="tbxSex" runat="server" Text='<%# Bind("Sex") %>' /></p>
                <p>生日：<asp:TextBox ID="tbxBirthday" runat="server" Text='<%# Bind("Birthday", "{0:d}") %>' /></p>
                <p>联系日期：<asp:TextBox ID="tbxContactDate" runat="server" Text='<%# Bind("ContactDate", "{0:d}") %>' /></p>
                <p>备注：<asp:TextBox ID="tbxMemo" runat="server" Text='<%# Bind("Memo") %>' TextMode="MultiLine" /></p>
                <p>可写人：<asp:HiddenField ID="hdfRuleWrite" runat="server" Value='<%# Bind("RuleWrite") %>' /><asp:TextBox ID="tbxRuleWriteText" runat="server" Text='<%# Bind("RuleWriteText") %>' OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'可写人','com/SelectUser.aspx',[this.id.replace('tbxRuleWriteText','hdfRuleWrite'),this.id]);return false;" /></p>
                <p>可读人：<asp:HiddenField ID="hdfRuleRead" runat="server" Value='<%# Bind("RuleRead") %>' /><asp:TextBox ID="tbxRuleReadText" runat="server" Text='<%# Bind("RuleReadText") %>' OnInit="Readonly_Init" onclick="parent.popup(window.frameElement.contentWindow,'可读人','com/SelectUser.aspx',[this.id.replace('tbxRuleReadText','hdfRuleRead'),this.id]);return false;" /></p>
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
            </EditItemTemplate>
            <ItemTemplate>
                <p>姓名：<%# HttpUtility.HtmlEncode(Eval("TrueName")) %></p>
                <p>单位：<%# HttpUtility.HtmlEncode(Eval("CompanyName")) %></p>
                <p>职务：<%# HttpUtility.HtmlEncode(Eval("StationText")) %></p>
                <p>分类：<%# HttpUtility.HtmlEncode(Eval("KindName")) %></p>
                <p>分组：<%# HttpUtility.HtmlEncode(Eval("TeamName")) %></p>
                <p>手机：<%# HttpUtility.HtmlEncode(Eval("MobilePhone")) %></p>
                <p>电话：<%# HttpUtility.HtmlEncode(Eval("Telephone")) %></p>
                <p>即时通讯：<%# HttpUtility.HtmlEncode(Eval("IM")) %></p>
                <p>电子邮件：<%# HttpUtility.HtmlEncode(Eval("PrivateEmail")) %></p>
                <p>地址：<%# HttpUtility.HtmlEncode(Eval("Address")) %></p>
                <p>性别：<%# HttpUtility.HtmlEncode(Eval("Sex")) %></p>
                <p>生日：<%# HttpUtility.HtmlEncode(Eval("Birthday", "{0:d}")) %></p>
                <p>联系日期：<%# HttpUtility.HtmlEncode(Eval("ContactDate", "{0:d}")) %></p>
                <p>备注：<%# HttpUtility.HtmlEncode(Eval("Memo")) %></p>
                <p>可写人：<%# HttpUtility.HtmlEncode(Eval("RuleWriteText")) %></p>
                <p>可读人：<%# HttpUtility.HtmlEncode(Eval("RuleReadText")) %></p>
            </ItemTemplate>
            <EmptyDataTemplate>联系人不存在。</EmptyDataTemplate>
        </asp:FormView>
    </form>
</body>
</html>
