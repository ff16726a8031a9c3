<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.News.View" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../content/weboa.min.css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}" OnInit="SqlDataSource1_Init" SelectCommand="SELECT WebOA_News.Id, WebOA_News.Kind, WebOA_News.OrderNo, WebOA_News.Priority, WebOA_News.Censor, WebOA_News.Subject, WebOA_News.Body, WebOA_News.BodySize, WebOA_News.Url, WebOA_News.Recipients, WebOA_News.RecipientsText, WebOA_News.Addresser, WebOA_News.AddresserText, WebOA_News.SendTime, WebOA_News.ViewAmount, WebOA_News.File0Name, WebOA_News.File0Size,WebOA_News.File1Name,WebOA_News.File1Size,WebOA_News.File2Name,WebOA_News.File2Size,WebOA_News.File3Name,WebOA_News.File3Size,WebOA_News.File4Name,WebOA_News.File4Size,WebOA_News.File5Name,WebOA_News.File5Size,WebOA_News.File6Name,WebOA_News.File6Size,WebOA_News.File7Name,WebOA_News.File7Size,WebOA_News.File8Name,WebOA_News.File8Size,WebOA_News.File9Name,WebOA_News.File9Size FROM WebOA_News INNER JOIN WebOA_NewsKind ON WebOA_News.Kind = WebOA_NewsKind.Code WHERE (WebOA_News.Id = @Id)">
            <SelectParameters>
                <asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" Width="100%" DataKeyNames="Id" OnDataBound="FormView1_DataBound">
            <ItemTemplate>
                <ul class="ul">
                    <li class="form_head aligncenter">
                        <asp:Label ID="SubjectLabel" runat="server" Font-Bold="True" Font-Size="Large" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("Subject"))) %>'></asp:Label>
                    </li>
                    <li class="li">
                        <asp:Literal ID="ltlBody" runat="server" Text='<%# Bind("Body") %>'></asp:Literal>
                    </li>
                    <li class="tip" id="Files"></li>
                    <li class="form_head aligncenter">
                        <asp:Literal ID="Literal3" runat="server" EnableViewState="false" Text='<%# HttpUtility.HtmlEncode(string.IsNullOrEmpty(Eval("AddresserText").ToString()) ? "" : "发布者：" + Eval("AddresserText").ToString()) %>'></asp:Literal>
                        <asp:Literal ID="Literal4" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("SendTime").ToString()) ? "" : "\u00A0\u00A0发布日期：" + Eval("SendTime").ToString() %>'></asp:Literal>
                        <asp:Literal ID="Literal5" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("ViewAmount").ToString()) ? "" : "\u00A0\u00A0浏览量：" + Eval("ViewAmount").ToString() %>'></asp:Literal>
                    </li>
                </ul>
            </ItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
