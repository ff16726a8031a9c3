<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MailSettings.aspx.cs" Inherits="Web.App.Kit.MailSettings" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>邮件设置</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT * FROM WebOA_MailSetting WHERE Owner = @Owner"
            InsertCommand="INSERT INTO WebOA_MailSetting (Owner, Name, Email, UserName, Password, POP3, POP3_Port, POP3_SSL, SMTP, SMTP_Port, SMTP_SSL, Timeout, SMTP_Login, SMTP_UserName, SMTP_Password) VALUES (@Owner, @Name, @Email, @UserName, @Password, @POP3, @POP3_Port, @POP3_SSL, @SMTP, @SMTP_Port, @SMTP_SSL, @Timeout, @SMTP_Login, @SMTP_UserName, @SMTP_Password)"
            UpdateCommand="UPDATE WebOA_MailSetting SET Name = @Name, Email = @Email, UserName = @UserName, Password = ISNULL(@Password, Password), POP3 = @POP3, POP3_Port = @POP3_Port, POP3_SSL = @POP3_SSL, SMTP = @SMTP, SMTP_Port = @SMTP_Port, SMTP_SSL = @SMTP_SSL, Timeout = @Timeout, SMTP_Login = @SMTP_Login, SMTP_UserName = @SMTP_UserName, SMTP_Password = ISNULL(@SMTP_Password, SMTP_Password) WHERE Id = @Id AND Owner = @Owner">
            <SelectParameters>
                <asp:Parameter Name="Owner" />
            </SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="Password" />
                <asp:Parameter Name="SMTP_Password" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="Password" />
                <asp:Parameter Name="SMTP_Password" />
            </UpdateParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" DefaultMode="Edit"
            OnDataBound="FormView1_DataBound" OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted"
            OnItemUpdating="FormView1_ItemUpdating" OnItemUpdated="FormView1_ItemUpdated">
            <EditItemTemplate>
                <asp:HiddenField ID="hdf_Owner" runat="server" Value='<%# Bind("Owner") %>' OnInit="hdf_Owner_Init" />
                <p>姓名：<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /></p>
                <p>邮件地址：<asp:TextBox ID="EmailTextBox" runat="server" Text='<%# Bind("Email") %>' /></p>
                <p>账户名：<asp:TextBox ID="UserNameTextBox" runat="server" Text='<%# Bind("UserName") %>' /></p>
                <p>密码：<asp:TextBox ID="tbxPassword" runat="server" TextMode="Password" />（不改请留空）</p>
                <p>POP3 服务器：<asp:TextBox ID="POP3TextBox" runat="server" Text='<%# Bind("POP3") %>' />
                    端口：<asp:TextBox ID="POP3_PortTextBox" runat="server" Text='<%# Bind("POP3_Port") %>' />
                    <asp:CheckBox ID="POP3_SSLCheckBox" runat="server" Checked='<%# Bind("POP3_SSL") %>' Text="SSL" /></p>
                <p>SMTP 服务器：<asp:TextBox ID="SMTPTextBox" runat="server" Text='<%# Bind("SMTP") %>' />
                    端口：<asp:TextBox ID="SMTP_PortTextBox" runat="server" Text='<%# Bind("SMTP_Port") %>' />
                    <asp:CheckBox ID="SMTP_SSLCheckBox" runat="server" Checked='<%# Bind("SMTP_SSL") %>' Text="SSL" /></p>
                <p>超时（秒）：<asp:TextBox ID="TimeoutTextBox" runat="server" Text='<%# Bind("Timeout") %>' /></p>
                <p><asp:CheckBox ID="SMTP_LoginCheckBox" runat="server" Checked='<%# Bind("SMTP_Login") %>' Text="SMTP 需要身份验证" />
                    账户名：<asp:TextBox ID="SMTP_UserNameTextBox" runat="server" Text='<%# Bind("SMTP_UserName") %>' />
                    密码：<asp:TextBox ID="tbxSmtpPassword" runat="server" TextMode="Password" /></p>
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
            </EditItemTemplate>
            <InsertItemTemplate>
                <asp:HiddenField ID="hdf_Owner" runat="server" Value='<%# Bind("Owner") %>' OnInit="hdf_Owner_Init" />
                <p>姓名：<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /></p>
                <p>邮件地址：<asp:TextBox ID="EmailTextBox" runat="server" Text='<%# Bind("Email") %>' /></p>
                <p>账户名：<asp:TextBox ID="UserNameTextBox" runat="server" Text='<%# Bind("UserName") %>' /></p>
                <p>密码：<asp:TextBox ID="tbxPassword" runat="server" TextMode="Password" /></p>
                <p>POP3 服务器：<asp:TextBox ID="POP3TextBox" runat="server" Text='<%# Bind("POP3") %>' />
                    端口：<asp:TextBox ID="POP3_PortTextBox" runat="server" Text='<%# Bind("POP3_Port") %>' OnInit="POP3_PortTextBox_Init" />
                    <asp:CheckBox ID="POP3_SSLCheckBox" runat="server" Checked='<%# Bind("POP3_SSL") %>' Text="SSL" /></p>
                <p>SMTP 服务器：<asp:TextBox ID="SMTPTextBox" runat="server" Text='<%# Bind("SMTP") %>' />
                    端口：<asp:TextBox ID="SMTP_PortTextBox" runat="server" Text='<%# Bind("SMTP_Port") %>' OnInit="SMTP_PortTextBox_Init" />
                    <asp:CheckBox ID="SMTP_SSLCheckBox" runat="server" Checked='<%# Bind("SMTP_SSL") %>' Text="SSL" /></p>
                <p>超时（秒）：<asp:TextBox ID="TimeoutTextBox" runat="server" Text='<%# Bind("Timeout") %>' OnInit="TimeoutTextBox_Init" /></p>
                <p><asp:CheckBox ID="SMTP_LoginCheckBox" runat="server" Checked='<%# Bind("SMTP_Login") %>' Text="SMTP 需要身份验证" />
                    账户名：<asp:TextBox ID="SMTP_UserNameTextBox" runat="server" Text='<%# Bind("SMTP_UserName") %>' />
                    密码：<asp:TextBox ID="tbxSmtpPassword" runat="server" TextMode="Password" /></p>
                <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" />
            </InsertItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
