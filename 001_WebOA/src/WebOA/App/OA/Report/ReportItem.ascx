<%@ Control Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.ReportItem" EnableViewState="false" %>
<asp:SqlDataSource ID="SqlDataSource1" runat="server" CancelSelectOnNullParameter="false" DeleteCommand="DELETE FROM [WebOA_Affair] WHERE [Id] = @original_Id" 
            OldValuesParameterFormatString="original_{0}" SelectCommand="SELECT TOP 100 Id, Kind,Subject,LEFT (Subject, 15) AS Title, AddresserText, SendTime FROM WebOA_Report WHERE (Id > 0)" UpdateCommand="UPDATE WebOA_Affair SET OrderNo = @OrderNo, Subject = @Subject, Kind = @Kind, Priority = @Priority, Censor = @Censor WHERE Id = @original_Id" ConnectionString='<%$ ConnectionStrings:ConnWebOA %>'
            OnInit="SqlDataSource1_Init" OnSelected="SqlDataSource1_Selected">
            <DeleteParameters>
                <asp:Parameter Name="original_Id" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="OrderNo" />
                <asp:Parameter Name="Subject" />
                <asp:Parameter Name="Kind" />
                <asp:Parameter Name="Priority" />
                <asp:Parameter Name="Censor" />
                <asp:Parameter Name="original_Id" />
            </UpdateParameters>
        </asp:SqlDataSource>
    <dl class="dl form_item">
        <dt class="vr1"></dt>
        <dt>
            <asp:Image ID="Image1" runat="server" ImageUrl="~/App/Icon.ashx?code=OaReport&size=16" 
                Height="16px" Width="16px" />
            <asp:Label ID="lblTitle" runat="server" Font-Bold="True" Font-Size="Small" ForeColor="#FF8000" 
                oninit="lblTitle_Init" />
            （<asp:Label ID="lblTotal" runat="server" ForeColor="#FF8000" /> 项未办）
        </dt>
        <dd class="vr1"></dd>
        <dd style="overflow:hidden">
            <asp:ImageButton ID="ibtMore" runat="server" ImageUrl="~/Content/Images/web/iconMore.png" 
                OnClientClick="parent.addTab('OaReportReceive','待办表单','OA/Report/Receive.aspx','');return false;" 
                ToolTip="更多相关信息" />
        </dd>
    </dl>
    <dl class="dl clear" style="height:200px;">
        <dt class="vr1"></dt>
        <dt style="width: 99.5%;height:200px; overflow: auto;">
            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="Id" 
                DataSourceID="SqlDataSource1" GridLines="None" PageSize="18" ShowHeader="False" 
                Width="97%" onrowdatabound="GridView1_RowDataBound">
                <Columns>
                    <asp:BoundField ><ItemStyle Width="5px" /></asp:BoundField>
                    <asp:BoundField DataField="SendTime" HeaderText="创建时间" ReadOnly="True" SortExpression="SendTime"><ItemStyle Width="120px" /></asp:BoundField>
                    <asp:TemplateField SortExpression="Subject" HeaderText="标  题">
                        <EditItemTemplate>
                            <asp:TextBox ID="TextBox1" runat="server" Text='<%# Eval("Subject") %>'></asp:TextBox>
                        </EditItemTemplate>
                        <ItemTemplate>
                            <asp:Label ID="Label1" runat="server" Text='<%# HttpUtility.HtmlEncode(Eval("Title")) %>' ToolTip='<%# Eval("Subject") %>'></asp:Label>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="AddresserText" HeaderText="创建人" ReadOnly="True" SortExpression="Addresser"><ItemStyle Width="50px" /></asp:BoundField>
                    <asp:TemplateField HeaderText="操作">
                        <ControlStyle ForeColor="Blue" />
                        <ItemStyle Font-Bold="False" HorizontalAlign="Center" Width="35px" />
                        <ItemTemplate>
                            <asp:LinkButton ID="lbt_Operation" runat="server" 
                                OnClientClick='<%# "parent.addTab(\"ReportWork" + System.Web.HttpUtility.JavaScriptStringEncode(Eval("Id").ToString()) + "\",\"填报：" + System.Web.HttpUtility.JavaScriptStringEncode(Eval("Subject").ToString().Replace("\"", "\u0027\u0027")) + "\", \"OA/Report/Work.aspx?Id=" + System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.UrlEncode(Eval("Id").ToString())) + "\", \"\");" %>' 
                                Text="填报"></asp:LinkButton>
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
                <HeaderStyle BackColor="CornflowerBlue" Font-Bold="True" ForeColor="White" 
                    HorizontalAlign="Center" />
                <RowStyle Height="20px" />
            </asp:GridView>
        </dt>
        <dt class="vr1"></dt>
        <dt class="hr1 left"></dt>
    </dl>
