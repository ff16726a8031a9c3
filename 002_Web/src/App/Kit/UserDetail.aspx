<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UserDetail.aspx.cs" Inherits="Web.App.Kit.UserDetail" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>个人资料</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT UserName, TrueName, UserNo, (SELECT Name FROM system_UserKind WHERE system_UserKind.Code = system_UserDetail.Kind) AS KindName, MobilePhone, TelePhone, PrivateEmail, Address, Sex, Birthday, Signature, Introduction, ImageType, Image FROM system_UserDetail WHERE UserName = @UserName"
            UpdateCommand="UPDATE system_UserDetail SET MobilePhone = @MobilePhone, TelePhone = @TelePhone, PrivateEmail = @PrivateEmail, Address = @Address, Sex = @Sex, Birthday = @Birthday, Signature = @Signature, Introduction = @Introduction, ImageType = CASE WHEN @ImageType = 'NULL' THEN '' ELSE ISNULL(@ImageType, ImageType) END, Image = CASE WHEN @ImageType = 'NULL' THEN NULL ELSE @Image END WHERE UserName = @UserName"
            OnUpdating="SqlDataSource1_ImageData">
            <SelectParameters>
                <asp:QueryStringParameter Name="UserName" QueryStringField="user" />
            </SelectParameters>
            <UpdateParameters>
                <asp:Parameter Name="ImageType" />
            </UpdateParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="UserName"
            OnDataBound="FormView1_DataBound" OnItemUpdating="FormView1_ItemUpdating" OnItemUpdated="FormView1_ItemUpdated">
            <ItemTemplate>
                <p><img src='UserImg.ashx?user=<%# Server.UrlEncode((string)Eval("UserName")) %>' alt="" /></p>
                <p>用户名：<%# Eval("UserName") %>　姓名：<%# Eval("TrueName") %>　部门：<%# Eval("KindName") %></p>
                <p>手机：<%# Eval("MobilePhone") %>　电话：<%# Eval("TelePhone") %>　邮箱：<%# Eval("PrivateEmail") %></p>
                <p>地址：<%# Eval("Address") %>　性别：<%# Eval("Sex") %>　生日：<%# Eval("Birthday", "{0:yyyy-MM-dd}") %></p>
                <p>签名：<%# Eval("Signature") %></p>
                <p>简介：<%# Eval("Introduction") %></p>
            </ItemTemplate>
            <EditItemTemplate>
                <p><img src="UserImg.ashx" alt="" />
                    <asp:FileUpload ID="fupImage" runat="server" />
                    <asp:CheckBox ID="cbxImageEmpty" runat="server" Text="清除头像" /></p>
                <p>用户名：<%# Eval("UserName") %>　姓名：<%# Eval("TrueName") %>　部门：<%# Eval("KindName") %></p>
                <p>手机：<asp:TextBox ID="MobilePhoneTextBox" runat="server" Text='<%# Bind("MobilePhone") %>' />
                    电话：<asp:TextBox ID="TelePhoneTextBox" runat="server" Text='<%# Bind("TelePhone") %>' />
                    邮箱：<asp:TextBox ID="PrivateEmailTextBox" runat="server" Text='<%# Bind("PrivateEmail") %>' /></p>
                <p>地址：<asp:TextBox ID="AddressTextBox" runat="server" Text='<%# Bind("Address") %>' />
                    性别：<asp:TextBox ID="SexTextBox" runat="server" Text='<%# Bind("Sex") %>' />
                    生日：<asp:TextBox ID="BirthdayTextBox" runat="server" Text='<%# Bind("Birthday", "{0:yyyy-MM-dd}") %>' /></p>
                <p>签名：<asp:TextBox ID="SignatureTextBox" runat="server" Text='<%# Bind("Signature") %>' /></p>
                <p>简介：<asp:TextBox ID="IntroductionTextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Introduction") %>' /></p>
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
            </EditItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
