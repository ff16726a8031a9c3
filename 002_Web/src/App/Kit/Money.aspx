<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Money.aspx.cs" Inherits="Web.App.Kit.Money" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdfUserName" runat="server" OnInit="hdfUserName_Init" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnSelected="SqlDataSource1_Selected"
            OldValuesParameterFormatString="original_{0}"
            SelectCommand="SELECT Id, Date, Name, Description, Income, Payout FROM system_Money WHERE Owner = @Owner AND DATEDIFF(day, @Date1, Date) >= 0 AND DATEDIFF(day, @Date2, Date) <= 0 AND (Name LIKE '%' + @Keyword + '%' OR dbo.GetSpell(Name) LIKE '%' + @Keyword + '%') ORDER BY Date"
            InsertCommand="INSERT INTO system_Money (Date, Name, Description, Income, Payout, Owner) VALUES (@Date, @Name, @Description, @Income, @Payout, @Owner)"
            UpdateCommand="UPDATE system_Money SET Description = @Description, Income = @Income, Payout = @Payout WHERE Id = @original_Id"
            DeleteCommand="DELETE FROM system_Money WHERE Id = @original_Id">
            <SelectParameters>
                <asp:ControlParameter Name="Owner" ControlID="hdfUserName" PropertyName="Value" />
                <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Keyword" ControlID="tbxKeyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
            </SelectParameters>
            <InsertParameters>
                <asp:Parameter Name="Date" Type="DateTime" />
                <asp:Parameter Name="Name" />
                <asp:Parameter Name="Description" />
                <asp:Parameter Name="Income" Type="Decimal" />
                <asp:Parameter Name="Payout" Type="Decimal" />
                <asp:Parameter Name="Owner" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="Income" Type="Decimal" />
                <asp:Parameter Name="Payout" Type="Decimal" />
            </UpdateParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Id" Type="Int32" />
            </DeleteParameters>
        </asp:SqlDataSource>
        <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT ISNULL(SUM(Income), 0) AS SumIncome, ISNULL(SUM(Payout), 0) AS SumPayout, ISNULL(SUM(Income), 0) - ISNULL(SUM(Payout), 0) AS SumProfit FROM system_Money WHERE Owner = @Owner AND DATEDIFF(day, @Date1, Date) >= 0 AND DATEDIFF(day, @Date2, Date) <= 0 AND (Name LIKE '%' + @Keyword + '%' OR dbo.GetSpell(Name) LIKE '%' + @Keyword + '%')">
            <SelectParameters>
                <asp:ControlParameter Name="Owner" ControlID="hdfUserName" PropertyName="Value" />
                <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
                <asp:ControlParameter Name="Keyword" ControlID="tbxKeyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
            </SelectParameters>
        </asp:SqlDataSource>
        <p>
            <asp:Label ID="lblTotal" runat="server" />
            日期 <asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /> 至 <asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
            关键字 <asp:TextBox ID="tbxKeyword" runat="server" />
            <asp:Button ID="btnSearch" runat="server" Text="查询" />
        </p>
        <asp:Literal ID="ltlTip" runat="server" EnableViewState="false" />
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Name" AutoGenerateColumns="false"
            AllowPaging="true" ShowFooter="true" OnDataBound="GridView1_DataBound" OnRowEditing="GridView1_RowEditing"
            OnRowCancelingEdit="GridView1_RowCancelingEdit" OnRowUpdated="GridView1_RowUpdated">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="日期">
                    <ItemTemplate><%# Eval("Date", "{0:yyyy-MM-dd HH:mm}") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="tbxDate" runat="server" Text='<%# Eval("Date", "{0:yyyy-MM-dd HH:mm}") %>' OnInit="Readonly" /></EditItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbxDate" runat="server" OnInit="tbxDate_Init" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="项目">
                    <ItemTemplate><%# Eval("Name") %></ItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbxName" runat="server" OnInit="tbxName_Init" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="说明">
                    <ItemTemplate><%# Eval("Description") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="tbxDescription" runat="server" Text='<%# Bind("Description") %>' /></EditItemTemplate>
                    <FooterTemplate><asp:TextBox ID="tbxDescription" runat="server" /></FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="收入">
                    <ItemTemplate><%# Eval("Income") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="tbxIncome" runat="server" Text='<%# Bind("Income") %>' /></EditItemTemplate>
                    <FooterTemplate>
                        <asp:TextBox ID="tbxIncome" runat="server" Text="0" OnInit="tbxIncome_Init" />
                        <asp:FormView ID="FormView11" runat="server" DataSourceID="SqlDataSource2" OnDataBound="FormView11_DataBound">
                            <ItemTemplate>收入合计 <%# Eval("SumIncome") %></ItemTemplate>
                        </asp:FormView>
                    </FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="支出">
                    <ItemTemplate><%# Eval("Payout") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="tbxPayout" runat="server" Text='<%# Bind("Payout") %>' /></EditItemTemplate>
                    <FooterTemplate>
                        <asp:TextBox ID="tbxPayout" runat="server" Text="0" OnInit="tbxPayout_Init" />
                        支出合计 <asp:Label ID="SumPayout" runat="server" />
                    </FooterTemplate>
                </asp:TemplateField>
                <asp:TemplateField>
                    <ItemTemplate><asp:LinkButton ID="lbtEdit" runat="server" CommandName="Edit" Text="编辑" /></ItemTemplate>
                    <EditItemTemplate>
                        <asp:LinkButton ID="lbtUpdate" runat="server" CommandName="Update" Text="保存" />
                        <asp:LinkButton ID="lbtCancel" runat="server" CommandName="Cancel" Text="取消" />
                    </EditItemTemplate>
                    <FooterTemplate>
                        <asp:Button ID="btnSave" runat="server" Text="添加" OnClick="btnSave_Click" />
                        结余 <asp:Label ID="SumProfit" runat="server" />
                    </FooterTemplate>
                </asp:TemplateField>
            </Columns>
            <EmptyDataTemplate>
                <asp:TextBox ID="tbxDate" runat="server" OnInit="tbxDate_Init" />
                <asp:TextBox ID="tbxName" runat="server" OnInit="tbxName_Init" />
                <asp:TextBox ID="tbxDescription" runat="server" />
                <asp:TextBox ID="tbxIncome" runat="server" Text="0" OnInit="tbxIncome_Init" />
                <asp:TextBox ID="tbxPayout" runat="server" Text="0" OnInit="tbxPayout_Init" />
                <asp:Button ID="btnSave" runat="server" Text="添加" OnClick="btnSave_Click" />
            </EmptyDataTemplate>
            <PagerTemplate>
                <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除选中" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('删除选中的收支项目？')" />
                <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                    <asp:ListItem Value="10">每页10条</asp:ListItem>
                    <asp:ListItem Value="20">每页20条</asp:ListItem>
                    <asp:ListItem Value="50">每页50条</asp:ListItem>
                </asp:DropDownList>
                <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
            </PagerTemplate>
        </asp:GridView>
    </form>
</body>
</html>
