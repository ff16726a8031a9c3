<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.Admin.Kind" ValidateRequest="false"%>

<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
    <link href="../../../../content/weboa.min.css" rel="stylesheet" />
    <script src="../../../../Scripts/jquery-1.min.js"></script>
    <script src="../../../../Plugins/uEditor/ueditor.config.js?<%= DateTime.Now.ToString("fff") %>"></script>
</head>
<body>
    <form id="form1" runat="server" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
    <asp:SqlDataSource
        ID="SqlDataSource1"
        SelectCommand="SELECT Id,Code, Name,Comment FROM WebOA_ReportKind  my WHERE Name LIKE '%' + @Name + '%' ORDER BY Name"
        OldValuesParameterFormatString="original_{0}"
        CancelSelectOnNullParameter="False"
        DeleteCommand="DELETE FROM [WebOA_ReportKind] WHERE [Code] = @original_Code"
        ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
        OnSelected="SqlDataSource1_Selected"
        runat="server">
        <DeleteParameters>
            <asp:Parameter Name="original_Code" />
        </DeleteParameters>
        <SelectParameters>
            <asp:ControlParameter ControlID="tbxKeyword" Name="Name" PropertyName="Text" ConvertEmptyStringToNull="false" />
        </SelectParameters>
    </asp:SqlDataSource>
    <dl class="dl form_bar">
        <dt><asp:label id="lblTotal" runat="server"></asp:label></dt>
        <dt class="pct5">&nbsp;</dt>
        <dt>
            <asp:linkbutton id="lbtNew" runat="server" CausesValidation="False" onCommand="lbtNew_Command" CommandName="Update">新建模板</asp:linkbutton>
        </dt>
        <dd>
                <asp:label id="lblKeyword" runat="server" Text="模板名称：" ToolTip="查询条件：模板名称"></asp:label>
                <asp:textbox id="tbxKeyword" runat="server" CssClass="border"></asp:textbox>
                <asp:button id="btnSearch" runat="server" text="搜索" />
        </dd>
    </dl>
    <asp:gridview
        id="GridView1"
        AutoGenerateColumns="false"
        pagesize="20"
        DataSourceID="SqlDataSource1"
        DataKeyNames="Code"
        allowsorting="True"
        cssclass="grid"
        width="100%" runat="server">
        <Columns>
            <asp:BoundField DataField="Id" ItemStyle-HorizontalAlign="Center" ItemStyle-Width="40px" HeaderText="编号" 
                SortExpression="Id" />
	        <asp:TemplateField HeaderText="模 板 名 称" SortExpression="Name">
		        <ItemTemplate>
                        <asp:Label ID="lblName" Text='<%# Bind("Name") %>' runat="server"></asp:Label>
                    </ItemTemplate>
	        </asp:TemplateField>
	        <asp:TemplateField HeaderText="管理" HeaderStyle-Font-Bold="False" ShowHeader="False" 
                ItemStyle-HorizontalAlign="Center" ItemStyle-Width="60px" >
		        <ItemTemplate>
                        <asp:LinkButton ID="lbtEdit" CommandArgument='<%# Bind("Code") %>' runat="server" 
                            CausesValidation="False" oncommand="lbtEdit_Command" Text="修改"></asp:LinkButton>                     
                        <asp:LinkButton ID="LinkButton1" ForeColor="red" CommandName="Delete" 
                            CausesValidation="False" OnClientClick="return confirm('您确定要删除当前模板吗？');" 
                            runat="server" Text="删除"></asp:LinkButton>
                    </ItemTemplate>		        
	        </asp:TemplateField>
        </Columns>
        <AlternatingRowStyle CssClass="grid_even"></AlternatingRowStyle>
        <EditRowStyle CssClass="grid_foot"></EditRowStyle>
        <EmptyDataRowStyle CssClass="grid_foot"></EmptyDataRowStyle>
        <FooterStyle CssClass="grid_foot"></FooterStyle>
        <HeaderStyle Font-Bold="True" CssClass="grid_head"></HeaderStyle>
        <RowStyle CssClass="grid_body"></RowStyle>
        <SelectedRowStyle CssClass="grid_foot"></SelectedRowStyle>
    </asp:gridview>
    <asp:SqlDataSource
        ID="SqlDataSource0"
        SelectCommand="SELECT [Id], [ParentId], [Code], [Name], [Total], [RuleManage], [RuleManageText], [RuleWrite], [RuleWriteText], [RuleList], [RuleListText], CONVERT(bit,ISNULL(RuleModify,0)) AS RuleModify, CONVERT(bit,ISNULL(RuleModifyText,0)) AS RuleModifyText, [Url], ISNULL([Target],'0000') AS Target, [Priority], [OrderNo], [Censor], [Memo], [Comment], [ImageType], [Image] FROM [WebOA_ReportKind] WHERE Code = @Code ORDER BY [Code]"
        DeleteCommand="DELETE FROM [WebOA_ReportKind] WHERE [Code] LIKE @original_Code + '%'"
        InsertCommand="INSERT INTO [WebOA_ReportKind] ([ParentId], [Code], [Name], [Comment]) VALUES (@ParentId, @Code, @Name, @Comment)"
        UpdateCommand="UPDATE [WebOA_ReportKind] SET [Name] = @Name, [Comment] = @Comment WHERE [Code] = @original_Code"
        OldValuesParameterFormatString="original_{0}" 
        ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" runat="server">
        <DeleteParameters>
            <asp:Parameter Name="original_Code" />
        </DeleteParameters>
        <UpdateParameters>
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="Comment" />
            <asp:Parameter Name="original_Code" />
        </UpdateParameters>
        <InsertParameters>
            <asp:Parameter Name="ParentId" Type="Int32" />
            <asp:Parameter Name="Code" Type="String" />
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="Comment" />
        </InsertParameters>
        <SelectParameters>
            <asp:Parameter Name="Code" />
        </SelectParameters>
    </asp:SqlDataSource>
    
    <asp:FormView ID="FormView0" DefaultMode="Insert" Width="740px" 
        runat="server" DataKeyNames="Code" DataSourceID="SqlDataSource0" 
        onitemdeleted="FormView0_ItemDeleted" onitemupdated="FormView0_ItemUpdated" 
        onitemInserted="FormView0_ItemInserted" 
        onitemInserting="FormView0_ItemInserting" ClientIDMode="Static" 
        CellPadding="0" cssclass="modalPopup" Style="margin-left:-360px;margin-top:-250px;">
        <EditRowStyle Height="100%" VerticalAlign="Top" />
        <InsertRowStyle Height="100%" VerticalAlign="Top" HorizontalAlign="Left" />
        <EditItemTemplate>
            <dl>
                <dt>模板名称：
                    <asp:textbox id="tbxName" runat="server" CssClass="border" Width="90%" Text='<%# Bind("Name") %>'></asp:textbox>
                    <asp:RequiredFieldValidator id="rfvName" runat="server" ErrorMessage="*" ToolTip="*必须填写模板名称" ControlToValidate="tbxName"></asp:RequiredFieldValidator>
                </dt>
                <dd><asp:Button ID="btnSave" CommandName="Update" CausesValidation="true" Text=" 保 存 " runat="server" /></dd>
            </dl>
            <asp:TextBox id="tbxComment" runat="server" ClientIDMode="Static" TextMode="multiline" Width="99.8%" Height="350px" CssClass="clear" Text='<%# Bind("Comment") %>' />    
        <div class="tip"><asp:Literal ID="ltlTip" runat="server" Text="<b>表单项生成规则：</b>表格空单元格生成选填文本框，{}及{ }生成选填和必填文本区，{A,B,C}生成下拉列表框；{}中二位数字及其他字符生成文本框的初始值。<b>有效性验证规则：</b>必填且验证类型 {0}文本，{1}数值，{2}数字，{3}日期，{4}选填日期，{5}日期时间，{6}电话，{7}图片；自动填写 {8}姓名，{9}部门。" /></div>
        </EditItemTemplate>
        <InsertItemTemplate>
            <dl>
                <dt>模板名称：
                    <asp:textbox id="tbxName" runat="server" CssClass="border" Width="90%" Text='<%# Bind("Name") %>'></asp:textbox>
                    <asp:RequiredFieldValidator id="rfvName" runat="server" ErrorMessage="*" ToolTip="*必须填写模板名称" ControlToValidate="tbxName"></asp:RequiredFieldValidator>
                </dt>
                <dd><asp:Button ID="btnSave" CommandName="Insert" CausesValidation="true" Text=" 保 存 " runat="server" /></dd>
            </dl>
            <asp:TextBox id="tbxComment" runat="server" ClientIDMode="Static" TextMode="multiline" Width="99.8%" Height="350px" CssClass="clear" Text='<%# Bind("Comment") %>' />
        <div class="tip"><asp:Literal ID="ltlTip" runat="server" Text="<b>表单项生成规则：</b>表格空单元格生成选填文本框，{}及{ }生成选填和必填文本区，{A,B,C}生成下拉列表框；{}中二位数字及其他字符生成文本框的初始值。<b>有效性验证规则：</b>必填且验证类型 {0}文本，{1}数值，{2}数字，{3}日期，{4}选填日期，{5}日期时间，{6}电话，{7}图片；自动填写 {8}姓名，{9}部门。" /></div>
        </InsertItemTemplate>       
    </asp:FormView>
    </form>
</body>
</html>
