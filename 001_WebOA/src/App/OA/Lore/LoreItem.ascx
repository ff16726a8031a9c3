<%@ Control Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Lore.LoreItem" %>
<table>
    <tr>
        <td>
            <table>
                <tr>
                    <td>
                        <asp:Label ID="Lore" runat="server" Font-Bold="True" Font-Size="Small" ForeColor="#FF8000" Text="知识管理"></asp:Label>
                    </td>
                    <td>
                        (<asp:Label ID="lbl_Total" runat="server" ForeColor="#FF8000"></asp:Label>
                        条未阅)</td>
                    <td align="center" style="width: 30px">
                        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Content/Images/web/iconMore.png" PostBackUrl="~/App/OA/Lore/List.aspx" ToolTip="更多相关的信息" />
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td valign="top" height="160" width="99%">
            <asp:Panel ID="Panel1" runat="server" Height="100%" ScrollBars="Auto" Width="100%">
                <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
                    SelectCommand="SELECT TOP 100 Id,Subject,LEFT (Subject, 18) AS Title,Priority, AddresserText, SendTime FROM WebOA_Lore WHERE (censor = 1) AND NOT(Subject IS NULL)"
                    OnInit="SqlDataSource1_Init" OnSelected="SqlDataSource1_Selected"></asp:SqlDataSource>
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataSourceID="SqlDataSource1" GridLines="None" PageSize="18" ShowHeader="False" Width="100%">
                    <RowStyle Height="20px" />
                    <EmptyDataRowStyle ForeColor="Red" />
                    <Columns>
                        <asp:BoundField>
                            <ItemStyle Width="2px" />
                        </asp:BoundField>
                        <asp:BoundField DataField="SendTime" HeaderText="发布时间" SortExpression="SendTime">
                            <ItemStyle Width="120px" />
                        </asp:BoundField>
                        <asp:TemplateField HeaderText="信 息 标 题">
                            <ItemTemplate>
                                <asp:LinkButton ID="lbt_Subject" runat="server" OnClientClick='<%# "parent.addTab(\"LoreView" + Eval("Id") + "\", \"阅读：" + Eval("Subject").ToString().Replace("\"", "\u0027\u0027") + "\", \"OA/Lore/View.aspx?id=" + Eval("Id") + "\", \"\");return false;" %>' Text='<%# Bind("Subject") %>'></asp:LinkButton>
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="AddresserText" HeaderText="发布者" SortExpression="AddresserText">
                            <ItemStyle HorizontalAlign="Center" Width="60px" />
                        </asp:BoundField>
                    </Columns>
                    <HeaderStyle BackColor="CornflowerBlue" Font-Bold="True" ForeColor="White" Height="20px" />
                </asp:GridView>
            </asp:Panel>
        </td>
    </tr>
    </table>
