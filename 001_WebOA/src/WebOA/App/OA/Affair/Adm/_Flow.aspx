<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Flow.aspx.cs" Inherits="WebOA.App.OA.Affair.Adm.Flow" ValidateRequest="false" %>
<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../../content/weboa.min.css" />
    <script type="text/javascript" src="../../../../Scripts/jquery-1.min.js"></script>

    <script type="text/javascript" src="../../../../Plugins/uEditor/ueditor.config.js?<%=DateTime.Now.ToString("fff") %>"></script>

    <script type="text/javascript">
        //<![CDATA[
        $(function () {
            UE.getEditor('tbxMemo', {
                toolbars: [
                    ['FullScreen', 'Source', 'Undo', 'Redo', 'Bold', 'italic', 'Subscript', 'Superscript', 'ForeColor', 'BackColor', 'insertorderedlist', 'insertunorderedlist', '|', 'InsertFrame', 'preview', 'help']
                ],
                autoHeightEnabled: false
            });
        });
        //]]>
    </script>
</head>
<body>
    <form id="form1" runat="server" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <asp:Literal ID="ltlAlert" runat="server" EnableViewState="false" />
        <asp:SqlDataSource ID="sdsNode" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            OldValuesParameterFormatString="original_{0}" CancelSelectOnNullParameter="False" SelectCommand="SELECT Code, OrderNo, Name, RuleWrite, RuleWriteText, Priority, Target, CONVERT(bit,ISNULL(RuleModify,0)) AS RuleModify, CONVERT(bit,ISNULL(RuleModifyText,0)) AS RuleModifyText,Memo, targetText=ISNULL(STUFF((select ','+Name from WebOA_AffairKind where ',' + my.Target + ',' LIKE '%,' + code + ',%' for XML path('')),1,1,''),'*转到下一节点') FROM WebOA_AffairKind  my WHERE Code LIKE @Kind + '%' AND Name LIKE '%' + @Name + '%' ORDER BY OrderNo,Code" OnSelected="SqlDataSource1_Selected">
            <SelectParameters>
                <asp:ControlParameter ControlID="ddlKind" Name="Kind" PropertyName="SelectedValue" />
                <asp:ControlParameter ConvertEmptyStringToNull="False" ControlID="tbxKeyword" Name="Name" PropertyName="Text" />
            </SelectParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Id" />
            </DeleteParameters>
        </asp:SqlDataSource>
        <dl class="dl form_bar">
            <dt>流程：
                <asp:DropDownList ID="ddlKind" runat="server" AutoPostBack="True" DataSource='<%# Web.Lib.GetTable("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0 AND " + Web.Lib.MyRule("RuleManage", User.Identity.Name, 0) + " ORDER BY OrderNo,Code") %>'
                    DataTextField="Name" DataValueField="Code" AppendDataBoundItems="True" CssClass="border">
                </asp:DropDownList>
                &nbsp;<asp:Label ID="lblTotal" runat="server"></asp:Label>
            </dt>
            <dt>
                &nbsp;<asp:LinkButton ID="lbtNewNode" runat="server" Visible='<%# ddlKind.SelectedValue=="" ? false : true %>'
                    CausesValidation="False" OnCommand="lbtNewNode_Command">新建节点</asp:LinkButton>
                &nbsp;<asp:LinkButton ID="lbtSetForm" runat="server" Visible='<%# ddlKind.SelectedValue=="" ? false : true %>'
                    CausesValidation="False" OnCommand="lbtSetForm_Command">设置表单</asp:LinkButton>
            </dt>
            <dd>
                    <asp:Label ID="lblKeyword" ToolTip="查询条件：节点名称" runat="server" Text="节点名称："></asp:Label>
                <asp:TextBox ID="tbxKeyword" runat="server" CssClass="border"></asp:TextBox>
                <asp:Button ID="btnSearch" runat="server" Text="搜索" />
            </dd>
        </dl>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataSourceID="SqlDataSource1"
            Width="100%" PageSize="20" AllowSorting="True" CssClass="grid">
            <Columns>
                <asp:TemplateField HeaderText="执行序号" SortExpression="OrderNo">
                    <ItemTemplate>
                        <asp:Label ID="Label2" runat="server" Text='<%# Bind("OrderNo") %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle Width="60px" />
                </asp:TemplateField>
                <asp:BoundField DataField="Code" HeaderText="节点代码" SortExpression="Code">
                    <HeaderStyle Font-Bold="True" />
                    <ItemStyle Font-Bold="False" Width="60px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="节点名称" SortExpression="Name">
                    <ItemTemplate>
                        <asp:Label ID="lblName" runat="server" Text='<%# Bind("Name") %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="办理人员" SortExpression="RuleWriteText">
                    <ItemTemplate>
                        <asp:TextBox ID="tbxRuleWriteText" runat="server" CssClass="noborder" Text='<%# Bind("RuleWriteText") %>'
                            ReadOnly="True" Width="99%"></asp:TextBox>
                    </ItemTemplate>
                    <ItemStyle Width="100px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="流转方式" SortExpression="Priority">
                    <ItemTemplate>
                        <asp:ListBox ID="lbxPriority" runat="server" CssClass="border" Enabled="False" Rows="1"
                            SelectedValue='<%# Bind("Priority") %>'>
                            <asp:ListItem Value="0">顺序执行</asp:ListItem>
                            <asp:ListItem Value="1">跳转执行</asp:ListItem>
                        </asp:ListBox>
                    </ItemTemplate>
                    <ItemStyle Width="70px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="转到的节点" SortExpression="Target">
                    <ItemTemplate>
                        <asp:Label ID="lblTargetText" runat="server" Text='<%# Bind("targetText") %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:CheckBoxField DataField="RuleModify" HeaderText="传附件" SortExpression="RuleModify">
                    <ItemStyle HorizontalAlign="Center" Width="40px" />
                </asp:CheckBoxField>
                <asp:CheckBoxField DataField="RuleModifyText" HeaderText="打印" SortExpression="RuleModifyText">
                    <HeaderStyle Font-Bold="False" />
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:CheckBoxField>
                <asp:TemplateField HeaderText="管理" ShowHeader="False">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbtEdit" runat="server" CausesValidation="False" CommandArgument='<%# Bind("Code") %>'
                            OnCommand="lbtEdit_Command" Text="修改"></asp:LinkButton>                     
                    </ItemTemplate>
                    <HeaderStyle Font-Bold="False" />
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
            </Columns>
            <AlternatingRowStyle CssClass="grid_even" />
            <EditRowStyle CssClass="grid_foot" />
            <EmptyDataRowStyle CssClass="grid_foot" />
            <FooterStyle CssClass="grid_foot" />
            <HeaderStyle Font-Bold="True" CssClass="grid_head" />
            <RowStyle CssClass="grid_body" />
            <SelectedRowStyle CssClass="grid_foot" />
        </asp:GridView>
        <asp:SqlDataSource ID="SqlDataSource0" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            DeleteCommand="DELETE FROM [WebOA_AffairKind] WHERE [Code] LIKE @original_Code + '%'"
            InsertCommand="INSERT INTO [WebOA_AffairKind] ([ParentId], [Code], [Name], [Total], [RuleWrite], [RuleWriteText], [RuleModify], [RuleModifyText], [Target], [Priority], [Url], [OrderNo], [Censor], [Comment],[Image],[ImageType]) VALUES (@ParentId, @Code, @Name, @Total, @RuleWrite, @RuleWriteText, @RuleModify, @RuleModifyText, @Target, @Priority, @Url, @OrderNo, @Censor, @Comment,CASE WHEN @ImageType='' THEN NULL ELSE @Image END, CASE WHEN @ImageType='' THEN NULL ELSE @ImageType END)"
            OldValuesParameterFormatString="original_{0}" SelectCommand="SELECT [ParentId], [Code], [Name], [RuleWrite], [RuleWriteText], CONVERT(bit,ISNULL(RuleModify,0)) AS RuleModify, CONVERT(bit,ISNULL(RuleModifyText,0)) AS RuleModifyText, ISNULL([Target],'0000') AS Target, [Priority], [Url], [OrderNo], [Censor],[Comment],[ImageType] FROM [WebOA_AffairKind] WHERE Code = @Code ORDER BY [Code]"
            UpdateCommand="UPDATE [WebOA_AffairKind] SET [Name] = @Name,[RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText, [RuleModify] = @RuleModify, [RuleModifyText] = @RuleModifyText, [Target] = @Target,[Priority] = @Priority, [Url] = @Url, [OrderNo] = @OrderNo, [Censor] = @Censor, [Comment] = @Comment,  Image = CASE WHEN @ImageType='' THEN NULL ELSE ISNULL(@Image,Image) END, ImageType = CASE WHEN @ImageType='' THEN NULL ELSE ISNULL(@ImageType,ImageType) END WHERE [Code] = @original_Code" OnInserting="SqlDataSource0_ImageData" OnUpdating="SqlDataSource0_ImageData">
            <DeleteParameters>
                <asp:Parameter Name="original_Code" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="Name" Type="String" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleModify" />
                <asp:Parameter Name="RuleModifyText" />
                <asp:Parameter Name="Target" />
                <asp:Parameter Name="Priority" Type="Int32" DefaultValue="0" />
                <asp:Parameter Name="Url" />
                <asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="Comment" />
                <asp:Parameter Name="ImageType" />
                <asp:Parameter Name="Image" />
                <asp:Parameter Name="original_Code" />
            </UpdateParameters>
            <InsertParameters>
                <asp:Parameter Name="ParentId" Type="Int32" />
                <asp:Parameter Name="Code" Type="String" />
                <asp:Parameter Name="Name" Type="String" />
                <asp:Parameter DefaultValue="" Name="Total" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleModify" />
                <asp:Parameter Name="RuleModifyText" />
                <asp:Parameter Name="Target" />
                <asp:Parameter Name="Priority" Type="Int32" DefaultValue="" />
                <asp:Parameter Name="Url" />
                <asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="Comment" />
                <asp:Parameter Name="ImageType" />
                <asp:Parameter Name="Image" />
            </InsertParameters>
            <SelectParameters>
                <asp:Parameter Name="Code"  />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="FormView0" runat="server" DataSourceID="SqlDataSource0" 
            DefaultMode="Insert" DataKeyNames="Code" Width="360px" ClientIDMode="Static" CellPadding="0" onitemdeleted="FormView0_ItemDeleted" onitemupdated="FormView0_ItemUpdated" 
                CssClass="modalPopup" Style="margin-left:-180px;margin-top:-125px;" 
                oniteminserted="FormView0_ItemInserted" oniteminserting="FormView0_ItemInserting" onitemupdating="FormView0_ItemUpdating">
            <EditItemTemplate>
                <dl class="dl form_table">
                    <dt>
                        <span style="color:#666666;">办理人员</span>
                        <span>节点名称</span>
                        <span>印章图片</span>
                        <span>提示信息</span>
                    </dt>
                    <dd>
                        <ol class="ol">
                         <li>
                            <asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' 
                                CssClass="border" Width="77%" />
                            <asp:RequiredFieldValidator ID="rfvName" runat="server" 
                                ControlToValidate="tbxName" ErrorMessage="*" ToolTip="*必须填写节点名称" />
                        </li>
                        <li>办理人员
                            <asp:TextBox ID="tbxWrite" runat="server" BackColor="WhiteSmoke" CssClass="border" EnableTheming="True" OnInit="Readonly_Init" Text='<%# Bind("RuleWriteText") %>' Width="77%" />
                            <asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' />
                            <asp:ImageButton ClientIDMode="Static" ID="ibtWrite" 
                                runat="server" EnableViewState="False" 
                                ImageUrl="~/Content/Images/web/icon16Select.png" 
                                OnClientClick="parent.popup(window.frameElement.contentWindow,'选择办理人员','../../../com/SelectUser.aspx',[this.id.replace('ibtWrite','hdfWrite'),this.id.replace('ibtWrite','tbxWrite')]);return false;" />
                         </li>
                         <li>流转方式
                                <asp:ListBox ID="lbxPriority0" runat="server" CssClass="border" 
                                SelectedValue='<%# Bind("Priority") %>' Width="22%">
                                <asp:ListItem Selected="True" Value="0">顺序执行</asp:ListItem>
                                <asp:ListItem Value="1">跳转执行</asp:ListItem>
                            </asp:ListBox>
                            <asp:ListBox ID="lbxTarget" runat="server" AppendDataBoundItems="True" 
                                CssClass="border" DataTextField="Name" 
                                DataValueField="Code" 
                                DataSource='<%# Web.Lib.MyCode("WebOA_AffairKind", ddlKind.SelectedValue=="" ? "9999" : ddlKind.SelectedValue) %>' ondatabound="lbxTarget_DataBound" 
                                SelectionMode="Multiple" Width="55%" ToolTip="最多选择5个节点">
                                <asp:ListItem Value="0000">*转到下一节点</asp:ListItem>
                            </asp:ListBox>
                        </li>
                        <li>跳转条件
                            <asp:TextBox ID="tbxUrl" runat="server" CssClass="border" Text='<%# Bind("Url") %>' Width="77%" />
                        </li>
                        <li>执行序号
                            <asp:TextBox ID="tbxOrderNo" runat="server" CssClass="border" Text='<%# Bind("OrderNo") %>' Width="22%" />
                            <asp:CheckBox ID="cbxRuleModify" runat="server" Text="传附件" 
                                Checked='<%# Bind("RuleModify") %>' Width="18%" />
                            <asp:CheckBox ID="cbxRuleModifyText" runat="server" Text="打印" 
                                Checked='<%# Bind("RuleModifyText") %>' Width="18%" />
                            <asp:CheckBox ID="cbxCensor" runat="server" Text="生效 " Checked='<%# Bind("Censor") %>' Width="18%" OnInit="cbxCensor_Init" />
                        <li><asp:Label ID="lblImage" runat="server" ForeColor='<%# Eval("ImageType") != DBNull.Value ? System.Drawing.Color.Blue : System.Drawing.Color.Black  %>' onmouseover='<%# Eval("ImageType") != DBNull.Value ? "parent.tip(window.frameElement.contentWindow, this, \"<img src=../Seal.ashx?code=" + Eval("Code") + ">\")" : ""  %>'>印章图片</asp:Label>
                            <asp:FileUpload ID="fupImage" runat="server" Accept="image/*" Width="62%" />
                            <asp:CheckBox ID="cbxImageEmpty" runat="server" Text="清除" ForeColor="Red" Width="18%" />
                         </li>
                         <li>提示信息
                            <asp:TextBox ID="tbxComment" runat="server" CssClass="border" 
                                Text='<%# Bind("Comment") %>' Width="76%" TextMode="MultiLine" />
                        </li>
                        </ol>
                        <dl class="dl form_foot clear">
                            <dt class="pct45">&nbsp;</dt>
                            <dt>
                                <asp:Button ID="btnSave" runat="server" CausesValidation="True" CommandName="Update" 
                                    Text=" 保 存 " />
                            </dt>
                            <dd><asp:LinkButton ID="lbtDelete" runat="server" CausesValidation="False" ForeColor="Red" 
                                    CommandName="Delete" OnClientClick="return confirm('您确定要删除当前节点吗？');" 
                                    Text="删除节点" Visible='<%# Eval("ParentId").ToString()=="0" ? false : true %>' /></dd>
                        </dl>
                    </dd>
                </dl>
            </EditItemTemplate>
            <InsertItemTemplate>
                <dl class="dl form_table">
                    <dt>
                        <span style="color:#666666;">办理人员</span>
                        <span>节点名称</span>
                        <span>印章图片</span>
                        <span>提示信息</span>
                    </dt>
                    <dd>
                        <ol class="ol">
                            <li>
                                <asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' 
                                    CssClass="border" Width="77%" />
                                <asp:RequiredFieldValidator ID="rfvName" runat="server" 
                                    ControlToValidate="tbxName" ErrorMessage="*" ToolTip="*必须填写节点名称" />
                            </li>
                            <li>办理人员
                                <asp:TextBox ID="tbxWrite" runat="server" BackColor="WhiteSmoke" CssClass="border" EnableTheming="True" OnInit="Readonly_Init" Text='<%# Bind("RuleWriteText") %>' Width="77%" />
                                <asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' />
                                <asp:ImageButton ClientIDMode="Static" ID="ibtWrite" 
                                    runat="server" EnableViewState="False" 
                                    ImageUrl="~/Content/Images/web/icon16Select.png" 
                                    OnClientClick="parent.popup(window.frameElement.contentWindow,'选择办理人员','../../../com/SelectUser.aspx',[this.id.replace('ibtWrite','hdfWrite'),this.id.replace('ibtWrite','tbxWrite')]);return false;" />
                             </li>
                            <li>流转方式
                                <asp:ListBox ID="lbxPriority0" runat="server" CssClass="border" 
                                    SelectedValue='<%# Bind("Priority") %>' Width="22%">
                                    <asp:ListItem Selected="True" Value="0">顺序执行</asp:ListItem>
                                    <asp:ListItem Value="1">跳转执行</asp:ListItem>
                                </asp:ListBox>
                                <asp:ListBox ID="lbxTarget" runat="server" AppendDataBoundItems="True" 
                                    CssClass="border" DataTextField="Name" 
                                    DataValueField="Code" 
                                    DataSource='<%# Web.Lib.MyCode("WebOA_AffairKind", ddlKind.SelectedValue=="" ? "9999" : ddlKind.SelectedValue) %>' 
                                    SelectionMode="Multiple" Width="55%" ToolTip="最多选择5个节点">
                                    <asp:ListItem Value="0000" Selected="True">*转到下一节点</asp:ListItem>
                                </asp:ListBox>
                            </li>
                            <li>跳转条件
                                <asp:TextBox ID="tbxUrl" runat="server" CssClass="border" Text='<%# Bind("Url") %>' Width="77%" />
                            </li>
                            <li>节点代码
                                <asp:Label ID="lblParentName" runat="server" />
                                <asp:TextBox ID="tbxCode" runat="server" CssClass="border" Text='<%# Bind("Code") %>' Width="22%" />
                                <asp:RequiredFieldValidator ID="rfvCode" runat="server" ControlToValidate="tbxCode" ErrorMessage="*" ToolTip="*必须填写节点代码" />
                            </li>
                            <li>执行序号
                                <asp:TextBox ID="tbxOrderNo" runat="server" CssClass="border" 
                                    Text='<%# Bind("OrderNo") %>' Width="22%" />
                                <asp:CheckBox ID="cbxRuleModify" runat="server" Text="传附件" 
                                    Checked='<%# Bind("RuleModify") %>' Width="18%" />
                                <asp:CheckBox ID="cbxRuleModifyText" runat="server" Text="打印" 
                                    Checked='<%# Bind("RuleModifyText") %>' Width="18%" />
                                <asp:CheckBox ID="cbxCensor" runat="server" Text="生效 " 
                                    Checked='<%# Bind("Censor") %>' Width="18%" OnInit="cbxCensor_Init" />
                            <li>印章图片
                                <asp:FileUpload ID="fupImage" runat="server" Accept="image/*" Width="62%" />
                                <asp:CheckBox ID="cbxImageEmpty" runat="server" Text="清除" ForeColor="Red" Width="18%" />
                             </li>
                            <li>提示信息
                                <asp:TextBox ID="tbxComment" runat="server" CssClass="border" 
                                    Text='<%# Bind("Comment") %>' Width="76%" TextMode="MultiLine" />
                            </li>
                        </ol>
                        <dl class="dl form_foot clear">
                            <dt class="pct45">&nbsp;</dt>
                            <dt>
                                <asp:Button ID="btnSave" runat="server" CausesValidation="True" CommandName="Insert" 
                                    Text=" 保 存 " />
                            </dt>
                            <dd></dd>
                        </dl>                        
                    </dd>
                </dl>
            </InsertItemTemplate>
        </asp:FormView>
        <asp:SqlDataSource ID="sdsForm" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            OldValuesParameterFormatString="original_{0}" 
            
            SelectCommand="SELECT [Code], [Name],[Memo], [RuleList], [RuleListText] FROM [WebOA_AffairKind] WHERE Code = @Code ORDER BY [Code]" 
            UpdateCommand="UPDATE [WebOA_AffairKind] SET [Memo] = @Memo,  RuleList = @RuleList,RuleListText = @RuleListText WHERE [Code] = @original_Code">
            <DeleteParameters>
                <asp:Parameter Name="original_Code" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="Memo"  />
                <asp:Parameter Name="RuleList"  />
                <asp:Parameter Name="RuleListText"  />
                <asp:Parameter Name="original_Code" />
            </UpdateParameters>
            <SelectParameters>
                <asp:ControlParameter ControlID="ddlKind" Name="Code" PropertyName="SelectedValue" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:FormView ID="fmvForm" runat="server" 
            DataSourceID="sdsForm" DefaultMode="Edit" DataKeyNames="Code" 
            Visible="False" Width="740px" ClientIDMode="Static" CellPadding="0" 
                Style="margin-left:-370px;margin-top:-250px;" 
                CssClass="modalPopup">
            <EditItemTemplate>
                <dl id="modalPopupTitle" class="modalPopupTitle">
                    <dt>设置表单：<asp:Label ID="lblName" runat="server" Text='<%# Bind("Name") %>'></asp:Label></dt>
                    <dd class="modalPopupClose" onclick="$('#fmvForm').hide();"></dd>
                </dl>
                <asp:TextBox ID="tbxMemo" runat="server" Text='<%# Bind("Memo") %>' ClientIDMode="Static" 
                        TextMode="MultiLine" Width="99.8%" Height="350px"></asp:TextBox>
                <div class="tip">
                    <asp:Literal ID="ltlTip" runat="server" 
                        Text="<b>表单项生成规则：</b>表格空单元格生成选填文本框，{}及{ }生成选填和必填文本区，{A,B,C}生成下拉列表框；{}中二位数字及其他字符生成文本框的初始值。<b>有效性验证规则：</b>必填且验证类型 {0}文本，{1}数值，{2}数字，{3}日期，{4}选填日期，{5}日期时间，{6}电话，{7}图片；自动填写 {8}姓名，{9}部门。"></asp:Literal>
                </div>
                <ul class="ul">
                    <li class="li">
                        自动编号 <asp:TextBox ID="tbxRuleList" runat="server" Text='<%# Bind("RuleList") %>' 
                                CssClass="border" Width="40%"></asp:TextBox>
                        &nbsp;
                        编号前缀 <asp:TextBox ID="tbxRuleListText" runat="server" 
                            Text='<%# Bind("RuleListText") %>' Width="40%" CssClass="border"></asp:TextBox>
                    </li>
                    <li class="form_foot aligncenter">
                        <asp:Button ID="btnSave" runat="server" CausesValidation="False" 
                            CommandName="Update" Text=" 保 存 " />
                    </li>
                </ul>
            </EditItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
