<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Lore.View" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../content/weboa.min.css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT [Id], [Kind], [OrderNo], ISNULL(Priority,0) AS Priority,[Censor], [Subject], [Body], [BodySize], [Url], [Recipients],[RecipientsText], [Addresser],[AddresserText], [SendTime], [ViewAmount], File0Name, File0Size, File0Type,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size FROM [WebOA_Lore] WHERE ([Id] = @Id)"
            OnInit="SqlDataSource1_Init">
            <SelectParameters>
                <asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView1" runat="server" DataKeyNames="Id" DataSourceID="SqlDataSource1" Width="100%" OnDataBound="FormView1_DataBound">
            <ItemTemplate>
                <ul class="ul">
                    <li class="form_head aligncenter">
                        <asp:Label ID="SubjectLabel" runat="server" Font-Bold="True" Font-Size="Large" Text='<%# Bind("Subject") %>'></asp:Label>
                    </li>
                    <li class="li">
                        <asp:Literal ID="ltlBody" runat="server" Text='<%# Bind("Body") %>'></asp:Literal>
                    </li>
                    <li class="form_head aligncenter">
                        <asp:Literal ID="Literal3" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("AddresserText").ToString()) ? "" : "发布者：" + Eval("AddresserText").ToString() %>'></asp:Literal>
                        <asp:Literal ID="Literal4" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("SendTime").ToString()) ? "" : "\u00A0\u00A0发布日期：" + Eval("SendTime").ToString() %>'></asp:Literal>
                        <asp:Literal ID="Literal5" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("ViewAmount").ToString()) ? "" : "\u00A0\u00A0浏览量：" + Eval("ViewAmount").ToString() %>'></asp:Literal>
                    </li>
                </ul>
            </ItemTemplate>
        </asp:FormView>
        <asp:Label ID="Files" runat="server" />
    </form>
</body>
</html>
