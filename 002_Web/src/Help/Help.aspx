<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Help.aspx.cs" Inherits="Web.Help.Help" %>
<%@ Import Namespace="System.Linq" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>帮助中心</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfId" runat="server" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT TOP 1 Id, Subject, Title, Body, Source, Author, AddresserText, SendTime, ViewAmount, File0Name, File1Name, File2Name, File3Name, File4Name, File5Name, File6Name, File7Name, File8Name, File9Name FROM system_Help WHERE Kind = @Kind AND Censor = 1 ORDER BY Id DESC">
            <SelectParameters><asp:ControlParameter Name="Kind" ControlID="TreeView1" PropertyName="SelectedValue" /></SelectParameters>
        </asp:SqlDataSource>
        <table><tr><td>
            <asp:TreeView ID="TreeView1" runat="server" />
        </td><td>
            <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnDataBound="FormView1_DataBound">
                <ItemTemplate>
                    <h3><asp:Label ID="SubjectLabel" runat="server" Text='<%# Eval("Subject") %>' /></h3>
                    <p><%# Eval("Title") %></p>
                    <p>来源：<%# Eval("Source") %>　作者：<%# Eval("Author") %>　发布人：<%# Eval("AddresserText") %>　时间：<%# Eval("SendTime") %>　浏览：<%# Eval("ViewAmount") %></p>
                    <div><%# Eval("Body") %></div>
                    <p>附件：<%# string.Join("　", Enumerable.Range(0, 10).Where(i => Eval("File" + i + "Name").ToString() != "").Select(i => "<a href=\"File.ashx?id=" + Eval("Id") + "&amp;fid=" + i + "\">" + HttpUtility.HtmlEncode(Eval("File" + i + "Name")) + "</a>")) %></p>
                </ItemTemplate>
                <EmptyDataTemplate><asp:Label ID="SubjectLabel" runat="server" Text="该类别暂无文档" /></EmptyDataTemplate>
            </asp:FormView>
        </td></tr></table>
    </form>
</body>
</html>
