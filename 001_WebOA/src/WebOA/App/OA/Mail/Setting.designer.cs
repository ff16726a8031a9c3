using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Mail
{
    public partial class Setting
    {
        protected HtmlForm form1;
        protected System.Web.UI.WebControls.Image Image7;
        protected FormView FormView1;
        protected SqlDataSource SqlDataSource2;
        protected HiddenField UserName;

        private static readonly string[] MailParameterNames =
        {
            "Name", "Email", "UserName", "Password", "SavePass", "SPA", "POP3", "POP3_Port", "POP3_SSL",
            "SMTP", "SMTP_Port", "SMTP_SSL", "Timeout", "SaveCopy", "Organization", "ReplyMail",
            "SMTP_Login", "SMTP_UserName", "SMTP_Password", "SMTP_SavePass", "SMTP_SPA"
        };

        private static readonly TypeCode[] MailParameterTypes =
        {
            TypeCode.String, TypeCode.String, TypeCode.String, TypeCode.String, TypeCode.Boolean, TypeCode.Boolean,
            TypeCode.String, TypeCode.String, TypeCode.Boolean, TypeCode.String, TypeCode.String, TypeCode.Boolean,
            TypeCode.Int32, TypeCode.Boolean, TypeCode.String, TypeCode.String, TypeCode.Boolean, TypeCode.String,
            TypeCode.String, TypeCode.Boolean, TypeCode.Boolean
        };

        private static readonly string[] EditControlIds =
        {
            "NameTextBox", "POP3TextBox", "EmailTextBox", "SMTPTextBox", "UserNameTextBox", "POP3_PortTextBox",
            "PasswordTextBox", "POP3_SSLCheckBox", "SavePassCheckBox", "SMTP_PortTextBox", "SPACheckBox",
            "SMTP_SSLCheckBox", "SMTP_Login", "TimeoutTextBox", "SMTP_UserNameTextBox", "SMTP_PasswordTextBox",
            "SaveCopyCheckBox", "SMTP_SavePassCheckBox", "OrganizationTextBox", "SMTP_SPACheckBox", "ReplyMailTextBox"
        };

        private static readonly string[] EditFields =
        {
            "Name", "POP3", "Email", "SMTP", "UserName", "POP3_Port", "Password", "POP3_SSL", "SavePass",
            "SMTP_Port", "SPA", "SMTP_SSL", "SMTP_Login", "Timeout", "SMTP_UserName", "SMTP_Password",
            "SaveCopy", "SMTP_SavePass", "Organization", "SMTP_SPA", "ReplyMail"
        };

        private static readonly string[] InsertControlIds =
        {
            "NameTextBox0", "POP3TextBox0", "EmailTextBox0", "SMTPTextBox0", "UserNameTextBox0", "POP3_PortTextBox0",
            "PasswordTextBox0", "POP3_SSLCheckBox0", "SavePassCheckBox0", "SMTP_PortTextBox0", "SPACheckBox0",
            "SMTP_SSLCheckBox0", "SMTP_LoginCheckBox", "TimeoutTextBox0", "SMTP_UserNameTextBox0", "SMTP_PasswordTextBox0",
            "SaveCopyCheckBox0", "SMTP_SavePassCheckBox0", "OrganizationTextBox0", "SMTP_SPACheckBox0", "ReplyMailTextBox0",
            "hdf_Owner"
        };

        private static readonly string[] InsertFields =
        {
            "Name", "POP3", "Email", "SMTP", "UserName", "POP3_Port", "Password", "POP3_SSL", "SavePass",
            "SMTP_Port", "SPA", "SMTP_SSL", "SMTP_Login", "Timeout", "SMTP_UserName", "SMTP_Password",
            "SaveCopy", "SMTP_SavePass", "Organization", "SMTP_SPA", "ReplyMail", "Owner"
        };

        private static readonly string[] ItemControlIds =
        {
            "NameLabel", "POP3Label", "EmailLabel", "SMTPLabel", "UserNameLabel", "POP3_PortLabel", "CheckBox1",
            "CheckBox2", "SMTP_PortLabel", "CheckBox3", "CheckBox4", "CheckBox5", "TimeoutLabel", "SMTP_UserNameLabel",
            "CheckBox6", "CheckBox7", "OrganizationLabel", "CheckBox8", "ReplyMailLabel"
        };

        private static readonly string[] ItemFields =
        {
            "Name", "POP3", "Email", "SMTP", "UserName", "POP3_Port", "POP3_SSL", "SavePass", "SMTP_Port",
            "SPA", "SMTP_SSL", "SMTP_Login", "Timeout", "SMTP_UserName", "SaveCopy", "SMTP_SavePass",
            "Organization", "SMTP_SPA", "ReplyMail"
        };

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            HtmlHead head = new HtmlHead("head");
            head.Controls.Add(new HtmlTitle());
            HtmlLink css = new HtmlLink();
            css.Attributes["rel"] = "stylesheet";
            css.Attributes["type"] = "text/css";
            css.Href = "../../../../content/weboa.min.css";
            head.Controls.Add(css);

            AddParsed(this, "\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n", head, "\r\n<body>\r\n    ", BuildForm(), "\r\n</body>\r\n</html>\r\n");
        }

        private HtmlForm BuildForm()
        {
            form1 = new HtmlForm();
            form1.ID = "form1";
            form1.Attributes["onsubmit"] = "parent.popup(window.frameElement.contentWindow);return true;";
            form1.Attributes["class"] = "form";

            Image7 = new System.Web.UI.WebControls.Image();
            Image7.ID = "Image7";
            Image7.ImageAlign = ImageAlign.AbsMiddle;
            Image7.ImageUrl = "~/Content/Images/web/icon16Read0.png";

            FormView1 = new FormView();
            FormView1.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildEditTemplate, ExtractEditValues);
            FormView1.InsertItemTemplate = new CompiledBindableTemplateBuilder(BuildInsertTemplate, ExtractInsertValues);
            FormView1.ItemTemplate = new CompiledBindableTemplateBuilder(BuildItemTemplate, ExtractItemValues);
            FormView1.ID = "FormView1";
            FormView1.DataSourceID = "SqlDataSource2";
            FormView1.DataKeyNames = new string[] { "Id" };
            FormView1.HorizontalAlign = HorizontalAlign.Center;
            FormView1.EnableModelValidation = true;
            FormView1.Width = Unit.Percentage(100);
            FormView1.ItemInserted += FormView1_ItemInserted;

            SqlDataSource2 = BuildDataSource();

            UserName = new HiddenField();
            UserName.ID = "UserName";
            UserName.Init += UserName_Init;

            AddParsed(form1,
                "\r\n        <div class=\"form_head\">\r\n            ", Image7,
                "\r\n&nbsp;外部邮箱设置</div>\r\n        ", FormView1,
                "\r\n        ", SqlDataSource2,
                "\r\n        ", UserName,
                "\r\n    ");
            return form1;
        }

        private SqlDataSource BuildDataSource()
        {
            SqlDataSource source = new SqlDataSource();
            source.ID = "SqlDataSource2";
            source.SelectCommand = "SELECT * FROM [WebOA_MailSetting] WHERE ([Owner] = @Owner) ORDER BY [Email]";
            source.DeleteCommand = "DELETE FROM [WebOA_MailSetting] WHERE [Id] = @Id AND [Owner] = @Owner";
            source.InsertCommand = "INSERT INTO [WebOA_MailSetting] ([Name], [Email], [UserName], [Password], [SavePass], [SPA], [POP3], [POP3_Port], [POP3_SSL], [SMTP], [SMTP_Port], [SMTP_SSL], [Timeout], [SaveCopy], [Organization], [ReplyMail], [SMTP_Login], [SMTP_UserName], [SMTP_Password], [SMTP_SavePass], [SMTP_SPA], [Owner]) VALUES (@Name, @Email, @UserName, @Password, @SavePass, @SPA, @POP3, @POP3_Port, @POP3_SSL, @SMTP, @SMTP_Port, @SMTP_SSL, @Timeout, @SaveCopy, @Organization, @ReplyMail, @SMTP_Login, @SMTP_UserName, @SMTP_Password, @SMTP_SavePass, @SMTP_SPA, @Owner)";
            source.UpdateCommand = "UPDATE [WebOA_MailSetting] SET [Name] = @Name, [Email] = @Email, [UserName] = @UserName, [Password] = COALESCE(NULLIF(@Password, N''), [Password]), [SavePass] = @SavePass, [SPA] = @SPA, [POP3] = @POP3, [POP3_Port] = @POP3_Port, [POP3_SSL] = @POP3_SSL, [SMTP] = @SMTP, [SMTP_Port] = @SMTP_Port, [SMTP_SSL] = @SMTP_SSL, [Timeout] = @Timeout, [SaveCopy] = @SaveCopy, [Organization] = @Organization, [ReplyMail] = @ReplyMail, [SMTP_Login] = @SMTP_Login, [SMTP_UserName] = @SMTP_UserName, [SMTP_Password] = COALESCE(NULLIF(@SMTP_Password, N''), [SMTP_Password]), [SMTP_SavePass] = @SMTP_SavePass, [SMTP_SPA] = @SMTP_SPA WHERE [Id] = @Id AND [Owner] = @Owner";

            ControlParameter owner = new ControlParameter("Owner", TypeCode.String, "UserName", "Value");
            owner.DefaultValue = "";
            source.SelectParameters.Add(owner);

            source.DeleteParameters.Add(new Parameter("Id", TypeCode.Int32));
            source.DeleteParameters.Add(new Parameter("Owner", TypeCode.String));

            for (int i = 0; i < MailParameterNames.Length; i++)
                source.UpdateParameters.Add(new Parameter(MailParameterNames[i], MailParameterTypes[i]));
            source.UpdateParameters.Add(new Parameter("Id", TypeCode.Int32));
            source.UpdateParameters.Add(new Parameter("Owner", TypeCode.String));

            for (int i = 0; i < MailParameterNames.Length; i++)
                source.InsertParameters.Add(new Parameter(MailParameterNames[i], MailParameterTypes[i]));
            source.InsertParameters.Add(new Parameter("Owner", TypeCode.String));

            source.Selecting += delegate(object s, SqlDataSourceSelectingEventArgs e) { e.Command.Parameters["@Owner"].Value = User.Identity.Name; };
            source.Inserting += delegate(object s, SqlDataSourceCommandEventArgs e) { e.Command.Parameters["@Owner"].Value = User.Identity.Name; };
            source.Updating += delegate(object s, SqlDataSourceCommandEventArgs e) { e.Command.Parameters["@Owner"].Value = User.Identity.Name; };
            source.Deleting += delegate(object s, SqlDataSourceCommandEventArgs e) { e.Command.Parameters["@Owner"].Value = User.Identity.Name; };

            source.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), CultureInfo.CurrentCulture);
            return source;
        }

        private void BuildEditTemplate(Control container)
        {
            BuildFormTemplate(container, false);
        }

        private void BuildInsertTemplate(Control container)
        {
            BuildFormTemplate(container, true);
        }

        private IOrderedDictionary ExtractEditValues(Control container)
        {
            return ExtractValues(container, EditControlIds, EditFields);
        }

        private IOrderedDictionary ExtractInsertValues(Control container)
        {
            return ExtractValues(container, InsertControlIds, InsertFields);
        }

        private IOrderedDictionary ExtractItemValues(Control container)
        {
            return ExtractValues(container, ItemControlIds, ItemFields);
        }

        private void BuildFormTemplate(Control container, bool insert)
        {
            string suffix = insert ? "0" : "";

            TextBox pop3Port = FieldTextBox("POP3_PortTextBox" + suffix, "POP3_Port", true, false);
            TextBox smtpPort = FieldTextBox("SMTP_PortTextBox" + suffix, "SMTP_Port", true, false);
            TextBox timeout = FieldTextBox("TimeoutTextBox" + suffix, "Timeout", true, false);
            if (insert)
            {
                pop3Port.Init += POP3_PortTextBox_Init;
                smtpPort.Init += SMTP_PortTextBox_Init;
                timeout.Init += TimeoutTextBox_Init;
            }

            CheckBox smtpLogin = FieldCheckBox(insert ? "SMTP_LoginCheckBox" : "SMTP_Login", "SMTP_Login", "发送服务器要求验证", true);
            smtpLogin.AutoPostBack = true;
            smtpLogin.CheckedChanged += SMTP_LoginCheckBox_CheckedChanged;

            AddParsed(container,
                "\r\n<table cellspacing=\"0\" width=\"100%\">\r\n<tr>\r\n<td style=\"width: 80px\" class=\"form_head\">",
                HeadLabel(insert ? "Label7" : "Label1", "用户信息"),
                "</td>\r\n<td class=\"form_head\">\r\n</td>\r\n",
                insert ? "<td style=\"width: 80px\" class=\"form_head\">" : "<td style=\"font-weight: bold; width: 80px; color: #000000\" class=\"form_head\">",
                HeadLabel(insert ? "Label8" : "Label3", "服务器地址"),
                "</td>\r\n<td class=\"form_head\">\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td>",
                FieldTextBox("NameTextBox" + suffix, "Name", true, false),
                "</td>\r\n<td>接收服务器：</td>\r\n<td>",
                FieldTextBox("POP3TextBox" + suffix, "POP3", true, false),
                "*POP3</td>\r\n</tr>\r\n<tr>\r\n<td>邮件地址：</td>\r\n<td>",
                FieldTextBox("EmailTextBox" + suffix, "Email", true, false),
                "</td>\r\n<td>发送服务器：</td>\r\n<td>",
                FieldTextBox("SMTPTextBox" + suffix, "SMTP", true, false),
                insert ? "*SMTP</td>\r\n</tr>\r\n<tr class=\"form_head\">\r\n<td>" : "*SMTP</td>\r\n</tr>\r\n<tr>\r\n<td class=\"form_menu\">",
                HeadLabel(insert ? "Label9" : "Label2", "接收帐户"),
                insert ? "</td>\r\n<td>\r\n</td>\r\n<td>" : "</td>\r\n<td class=\"form_menu\">\r\n</td>\r\n<td class=\"form_menu\">",
                HeadLabel(insert ? "Label10" : "Label4", "服务器端口"),
                insert
                    ? "</td>\r\n<td>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>用 户 名：</td>\r\n<td>"
                    : "</td>\r\n<td class=\"form_menu\">\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td>",
                FieldTextBox("UserNameTextBox" + suffix, "UserName", true, false),
                "</td>\r\n<td>接收端口：</td>\r\n<td>",
                pop3Port,
                "</td>\r\n</tr>\r\n<tr>\r\n<td>邮件密码：</td>\r\n<td>",
                FieldTextBox("PasswordTextBox" + suffix, "Password", true, true),
                "</td>\r\n<td>接收加密：</td>\r\n<td>",
                FieldCheckBox("POP3_SSLCheckBox" + suffix, "POP3_SSL", "接收服务器要求加密连接(SSL)", true),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>记住密码：</td>\r\n<td>",
                FieldCheckBox("SavePassCheckBox" + suffix, "SavePass", null, true),
                "</td>\r\n<td>发送端口：</td>\r\n<td>",
                smtpPort,
                "</td>\r\n</tr>\r\n<tr>\r\n<td>安全登录：</td>\r\n<td>",
                FieldCheckBox("SPACheckBox" + suffix, "SPA", "使用安全密码验证登录(SPA)", true),
                "</td>\r\n<td>发送加密：</td>\r\n<td>",
                FieldCheckBox("SMTP_SSLCheckBox" + suffix, "SMTP_SSL", "发送服务器要求加密连接(SSL)", true),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>",
                HeadLabel(insert ? "Label11" : "Label5", "发送帐户"),
                "</td>\r\n<td>",
                smtpLogin,
                "</td>\r\n<td>服务器超时：</td>\r\n<td>",
                timeout,
                "秒</td>\r\n</tr>\r\n<tr>\r\n<td>用 户 名：</td>\r\n<td>",
                FieldTextBox("SMTP_UserNameTextBox" + suffix, "SMTP_UserName", false, false),
                "</td>\r\n<td>",
                HeadLabel(insert ? "Label12" : "Label6", "其它设置"),
                "</td>\r\n<td>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>邮件密码：</td>\r\n<td>",
                FieldTextBox("SMTP_PasswordTextBox" + suffix, "SMTP_Password", false, true),
                "</td>\r\n<td>保留副本：</td>\r\n<td>",
                FieldCheckBox("SaveCopyCheckBox" + suffix, "SaveCopy", "在服务器上保留邮件的副本", true),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>记住密码：</td>\r\n<td>",
                FieldCheckBox("SMTP_SavePassCheckBox" + suffix, "SMTP_SavePass", null, false),
                "</td>\r\n<td>组织名称：</td>\r\n<td>",
                FieldTextBox("OrganizationTextBox" + suffix, "Organization", true, false),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>安全登录：</td>\r\n<td>",
                FieldCheckBox("SMTP_SPACheckBox" + suffix, "SMTP_SPA", "使用安全密码验证登录(SPA)", false),
                "</td>\r\n<td>答复邮件：</td>\r\n<td>",
                FieldTextBox("ReplyMailTextBox" + suffix, "ReplyMail", true, false),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td>");

            if (insert)
            {
                HiddenField owner = new HiddenField();
                owner.ID = "hdf_Owner";
                owner.DataBinding += delegate
                {
                    object item = DataBinder.GetDataItem(owner.BindingContainer);
                    if (item != null) owner.Value = Convert.ToString(DataBinder.Eval(item, "Owner"), CultureInfo.CurrentCulture);
                };
                owner.Init += hdf_Owner_Init;

                Button save = new Button();
                save.ID = "Button2";
                save.CommandName = "Insert";
                save.Text = "保存";

                AddParsed(container, owner, "\r\n</td>\r\n<td>", save, "</td>\r\n<td>\r\n</td>\r\n</tr>\r\n</table>\r\n");
            }
            else
            {
                Button save = new Button();
                save.ID = "Button1";
                save.CommandName = "Update";
                save.Text = "保存";

                LinkButton cancel = new LinkButton();
                cancel.ID = "LinkButton2";
                cancel.CausesValidation = false;
                cancel.CommandName = "Cancel";
                cancel.Text = "取消";

                AddParsed(container, save, "</td>\r\n<td>", cancel, "</td>\r\n</tr>\r\n</table>\r\n");
            }
        }

        private void BuildItemTemplate(Control container)
        {
            Label password = new Label();
            password.ID = "PasswordLabel";
            password.Text = "******";

            Label smtpPassword = new Label();
            smtpPassword.ID = "SMTP_PasswordLabel";
            smtpPassword.Text = "******";

            LinkButton edit = new LinkButton();
            edit.ID = "LinkButton1";
            edit.CommandName = "Edit";
            edit.ForeColor = Color.Blue;
            edit.Text = "编辑";

            AddParsed(container,
                "\r\n<table cellspacing=\"0\" width=\"100%\">\r\n<tr>\r\n<td style=\"width: 80px\" class=\"form_head\">",
                HeadLabel("Label13", "用户信息"),
                "</td>\r\n<td class=\"form_head\">\r\n</td>\r\n<td style=\"font-weight: bold; width: 80px; color: #000000\" class=\"form_head\">",
                HeadLabel("Label14", "服务器地址"),
                "</td>\r\n<td class=\"form_head\">\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td>",
                FieldLabel("NameLabel", "Name"),
                "</td>\r\n<td>接收服务器：</td>\r\n<td>",
                FieldLabel("POP3Label", "POP3"),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>邮件地址：</td>\r\n<td>",
                FieldLabel("EmailLabel", "Email"),
                "</td>\r\n<td>发送服务器：</td>\r\n<td>",
                FieldLabel("SMTPLabel", "SMTP"),
                "</td>\r\n</tr>\r\n<tr>\r\n<td class=\"form_head\">",
                HeadLabel("Label15", "接收帐户"),
                "</td>\r\n<td class=\"form_head\">\r\n</td>\r\n<td class=\"form_head\">",
                HeadLabel("Label16", "服务器端口"),
                "</td>\r\n<td class=\"form_head\">\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td>",
                FieldLabel("UserNameLabel", "UserName"),
                "</td>\r\n<td>接收端口：</td>\r\n<td>",
                FieldLabel("POP3_PortLabel", "POP3_Port"),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>邮件密码：</td>\r\n<td>",
                password,
                "</td>\r\n<td>接收加密：</td>\r\n<td>",
                FieldCheckBox("CheckBox1", "POP3_SSL", "接收服务器要求加密连接(SSL)", false),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>记住密码：</td>\r\n<td>",
                FieldCheckBox("CheckBox2", "SavePass", null, false),
                "</td>\r\n<td>发送端口：</td>\r\n<td>",
                FieldLabel("SMTP_PortLabel", "SMTP_Port"),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>安全登录：</td>\r\n<td>",
                FieldCheckBox("CheckBox3", "SPA", "使用安全密码验证登录(SPA)", false),
                "</td>\r\n<td>发送加密：</td>\r\n<td>",
                FieldCheckBox("CheckBox4", "SMTP_SSL", "发送服务器要求加密连接(SSL)", false),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>",
                HeadLabel("Label17", "发送帐户"),
                "</td>\r\n<td>",
                FieldCheckBox("CheckBox5", "SMTP_Login", "发送服务器要求验证", false),
                "</td>\r\n<td>服务器超时：</td>\r\n<td>",
                FieldLabel("TimeoutLabel", "Timeout"),
                "秒</td>\r\n</tr>\r\n<tr>\r\n<td>用 户 名：</td>\r\n<td>",
                FieldLabel("SMTP_UserNameLabel", "SMTP_UserName"),
                "</td>\r\n<td>",
                HeadLabel("Label18", "其它设置"),
                "</td>\r\n<td>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>邮件密码：</td>\r\n<td>",
                smtpPassword,
                "</td>\r\n<td>保留副本：</td>\r\n<td>",
                FieldCheckBox("CheckBox6", "SaveCopy", "在服务器上保留邮件的副本", false),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>记住密码：</td>\r\n<td>",
                FieldCheckBox("CheckBox7", "SMTP_SavePass", null, false),
                "</td>\r\n<td>组织名称：</td>\r\n<td>",
                FieldLabel("OrganizationLabel", "Organization"),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>安全登录：</td>\r\n<td>",
                FieldCheckBox("CheckBox8", "SMTP_SPA", "使用安全密码验证登录(SPA)", false),
                "</td>\r\n<td>答复邮件：</td>\r\n<td>",
                FieldLabel("ReplyMailLabel", "ReplyMail"),
                "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td>\r\n</td>\r\n<td>",
                edit,
                "</td>\r\n<td>\r\n</td>\r\n</tr>\r\n</table>\r\n");
        }

        private static void AddParsed(Control container, params object[] parts)
        {
            foreach (object part in parts)
            {
                Control control = part as Control;
                container.Controls.Add(control ?? new LiteralControl(Convert.ToString(part)));
            }
        }

        private static Label HeadLabel(string id, string text)
        {
            Label label = new Label();
            label.ID = id;
            label.Font.Bold = true;
            label.ForeColor = Color.Blue;
            label.Text = text;
            return label;
        }

        private static Label FieldLabel(string id, string field)
        {
            Label label = new Label();
            label.ID = id;
            label.DataBinding += delegate
            {
                object item = DataBinder.GetDataItem(label.BindingContainer);
                if (item != null) label.Text = Convert.ToString(DataBinder.Eval(item, field), CultureInfo.CurrentCulture);
            };
            return label;
        }

        private static TextBox FieldTextBox(string id, string field, bool enabled, bool password)
        {
            TextBox box = new TextBox();
            box.ID = id;
            if (!enabled) box.Enabled = false;
            if (password) box.TextMode = TextBoxMode.Password;
            box.CssClass = "border";
            box.DataBinding += delegate
            {
                object item = DataBinder.GetDataItem(box.BindingContainer);
                if (item != null) box.Text = Convert.ToString(DataBinder.Eval(item, field), CultureInfo.CurrentCulture);
            };
            return box;
        }

        private static CheckBox FieldCheckBox(string id, string field, string text, bool enabled)
        {
            CheckBox box = new CheckBox();
            box.ID = id;
            if (!enabled) box.Enabled = false;
            if (text != null) box.Text = text;
            box.DataBinding += delegate
            {
                object item = DataBinder.GetDataItem(box.BindingContainer);
                if (item != null) box.Checked = (bool)DataBinder.Eval(item, field);
            };
            return box;
        }

        private static IOrderedDictionary ExtractValues(Control container, string[] ids, string[] fields)
        {
            OrderedDictionary values = new OrderedDictionary();
            for (int i = 0; i < ids.Length; i++)
            {
                Control control = container.FindControl(ids[i]);
                CheckBox checkBox = control as CheckBox;
                ITextControl text = control as ITextControl;
                HiddenField hidden = control as HiddenField;
                if (checkBox != null) values[fields[i]] = checkBox.Checked;
                else if (text != null) values[fields[i]] = text.Text;
                else if (hidden != null) values[fields[i]] = hidden.Value;
            }
            return values;
        }
    }
}
