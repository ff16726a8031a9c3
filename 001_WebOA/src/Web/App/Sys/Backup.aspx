<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Sys.Backup" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link rel="Stylesheet" type="text/css" href="../../Content/web.min.css" />
</head>
<body>
    <form id="form1" runat="server" onsubmit="parent.popup(window.frameElement.contentWindow);return true;" class="form">
        <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
            <Items>
                <asp:MenuItem Text="数据备份" Value="0" Selected="True"></asp:MenuItem>
                <asp:MenuItem Text="数据还原" Value="1"></asp:MenuItem>
            </Items>
            <StaticMenuItemStyle CssClass="tab" />
            <StaticSelectedStyle CssClass="tab_selected" />
        </asp:Menu>
        <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
            <asp:View ID="View1" runat="server">
                <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConflictDetection="CompareAllValues"
                    ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
                    DeleteCommand="DELETE FROM [system_Upgrade] WHERE [Version] = @original_Version"
                    InsertCommand="INSERT INTO [system_Upgrade] ([Version], [ReleaseDate], [Subject], [Description], [UpdateDataBase], [UpdateProgram], [Censor]) VALUES (@Version, @ReleaseDate, @Subject, @Description, @UpdateDataBase, @UpdateProgram, @Censor);SET @Version = SCOPE_IDENTITY()"
                    OldValuesParameterFormatString="original_{0}"
                    SelectCommand="SELECT [Version], [ReleaseDate], [Subject], [Description], [UpdateDataBase], [UpdateProgram], [Censor] FROM [system_Upgrade] WHERE ([Version] = @Version)"
                    UpdateCommand="UPDATE [system_Upgrade] SET [ReleaseDate] = @ReleaseDate, [Version] = @Version, [Subject] = @Subject, [Description] = @Description, [UpdateDataBase] = @UpdateDataBase, [UpdateProgram] = @UpdateProgram, [Censor] = @Censor WHERE [Version] = @original_Version">
                    <DeleteParameters>
                        <asp:Parameter Name="original_Version" Type="String" />
                    </DeleteParameters>
                    <UpdateParameters>
                        <asp:Parameter Name="ReleaseDate" Type="DateTime" />
                        <asp:Parameter Name="Version" />
                        <asp:Parameter Name="Subject" Type="String" />
                        <asp:Parameter Name="Description" Type="String" />
                        <asp:Parameter Name="UpdateDataBase" Type="String" />
                        <asp:Parameter Name="UpdateProgram" Type="String" />
                        <asp:Parameter Name="Censor" />
                        <asp:Parameter Name="original_Version" Type="String" />
                    </UpdateParameters>
                    <SelectParameters>
                        <asp:Parameter Name="Version" Type="String" />
                    </SelectParameters>
                    <InsertParameters>
                        <asp:Parameter Name="Version" Type="String" />
                        <asp:Parameter Name="ReleaseDate" Type="DateTime" />
                        <asp:Parameter Name="Subject" Type="String" />
                        <asp:Parameter Name="Description" Type="String" />
                        <asp:Parameter Name="UpdateDataBase" Type="String" />
                        <asp:Parameter Name="Censor" />
                        <asp:Parameter Name="UpdateProgram" Type="String" />
                    </InsertParameters>
                </asp:SqlDataSource>
                <asp:FormView ID="FormView1" runat="server" DataKeyNames="Version" DataSourceID="SqlDataSource1" Width="100%" DefaultMode="Insert">
                    <EditItemTemplate>
                    </EditItemTemplate>
                    <InsertItemTemplate>
                            <ul class="ul">
                                <li class="form_menu">源数据库：
                                    <asp:DropDownList ID="DB" runat="server" CssClass="border" Width="80%" AutoPostBack="True" OnInit="DB_Init" OnDataBound="DB_DataBound" OnSelectedIndexChanged="DB_SelectedIndexChanged"></asp:DropDownList>
                                    <asp:Label ID="lblSize" runat="server"></asp:Label>
                                    <asp:LinkButton ID="ZIP" runat="server" ForeColor="Red" OnClientClick="return confirm('您确认要压缩数据库吗？');" OnClick="ZIP_Click">压缩</asp:LinkButton>
                                </li>
                                <li class="li">目标文件：
                                    <asp:DropDownList ID="OBJ" runat="server" CssClass="border" Width="80%" DataSource='<%# GetFiles(true) %>' OnInit="OBJ_Init"></asp:DropDownList>
                                    <asp:CheckBox ID="DN" runat="server" ClientIDMode="Static" Text="下载" />
                                </li>
                                <li class="li">备份类型：
                                    <asp:RadioButtonList ID="OP" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
                                        <asp:ListItem Selected="True" Value="DECLARE @DB VARCHAR(500);SET @DB = DB_NAME();BACKUP DATABASE @DB TO DISK = '{0}' WITH {1},{2}">完整备份</asp:ListItem>
                                        <asp:ListItem Value="DECLARE @DB VARCHAR(500);SET @DB = DB_NAME();BACKUP DATABASE @DB TO DISK = '{0}' WITH DIFFERENTIAL,{1},{2}" Enabled="False">差异备份</asp:ListItem>
                                        <asp:ListItem Value="DECLARE @DB VARCHAR(500);SET @DB = DB_NAME();BACKUP LOG @DB TO DISK = '{0}' WITH {1},{2}" Enabled="False">事务日志备份</asp:ListItem>
                                    </asp:RadioButtonList>
                                </li>
                                <li class="li">备份选项：
                                    <asp:RadioButtonList ID="INIT" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
                                        <asp:ListItem Selected="True" Value="NOINIT">追加到目标文件</asp:ListItem>
                                        <asp:ListItem Value="INIT">覆盖目标文件</asp:ListItem>
                                    </asp:RadioButtonList>
                                    <asp:RadioButtonList ID="COMPRESSION" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
                                        <asp:ListItem Selected="True" Value="NO_COMPRESSION">不压缩备份</asp:ListItem>
                                        <asp:ListItem Value="COMPRESSION">压缩备份</asp:ListItem>
                                    </asp:RadioButtonList>
                                </li>
                                <li class="aligncenter" style="height:100px; line-height: 100px;">
                                    <asp:Button ID="Run" runat="server" EnableViewState="false" Text="开始备份" OnClick="Run_Click" />
                                </li>
                            </ul>
                        </table>
                    </InsertItemTemplate>
                    <EmptyDataTemplate>
                    </EmptyDataTemplate>
                </asp:FormView>
            </asp:View>
            <asp:View ID="View2" runat="server">
                <asp:FormView ID="FormView2" runat="server" DataKeyNames="Version" DefaultMode="Insert" Width="100%">
                    <EditItemTemplate>
                    </EditItemTemplate>
                    <InsertItemTemplate>
                        <ul class="ul">
                            <li class="form_menu">目标数据库：
                                <asp:DropDownList ID="DB2" runat="server" CssClass="border" Width="80%" OnInit="DB_Init"></asp:DropDownList>
                            </li>
                            <li class="li">源数据文件：
                                <asp:DropDownList ID="OBJ2" runat="server" CssClass="border" Width="80%" DataSource='<%# GetFiles(false) %>' OnInit="OBJ_Init"></asp:DropDownList>
                                <asp:LinkButton ID="DEL" runat="server" ForeColor="Red" OnClientClick="return confirm('您确认要删除数据库文件吗？');" OnClick="DEL_Click">删除</asp:LinkButton>
                            </li>
                            <li class="li">还原类型：
                                <asp:RadioButtonList ID="OP2" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
                                    <asp:ListItem Selected="True" Value="DECLARE @DB VARCHAR(100);SET @DB = DB_NAME(); EXEC('ALTER DATABASE [' + @DB + '] SET OFFLINE WITH ROLLBACK IMMEDIATE'); EXEC('RESTORE DATABASE  [' + @DB + '] FROM DISK=''{0}'' WITH REPLACE,{1}'); EXEC('ALTER DATABASE [' + @DB + '] SET ONLINE'); ">数据库</asp:ListItem>
                                    <asp:ListItem Value="DECLARE @DB VARCHAR(100);SET @DB = DB_NAME(); EXEC('ALTER DATABASE [' + @DB + '] SET OFFLINE WITH ROLLBACK IMMEDIATE'); EXEC('RESTORE DATABASE  [' + @DB + '] FROM DISK=''{0}'' WITH REPLACE,{1}'); EXEC('ALTER DATABASE [' + @DB + '] SET ONLINE');" Enabled="False">文件和文件组</asp:ListItem>
                                    <asp:ListItem Value="DECLARE @DB VARCHAR(100);SET @DB = DB_NAME(); EXEC('ALTER DATABASE [' + @DB + '] SET OFFLINE WITH ROLLBACK IMMEDIATE'); EXEC('RESTORE DATABASE  [' + @DB + '] FROM DISK=''{0}'' WITH REPLACE,{1}'); EXEC('ALTER DATABASE [' + @DB + '] SET ONLINE');" Enabled="False">事务日志</asp:ListItem>
                                </asp:RadioButtonList>
                            </li>
                            <li class="li">恢复状态：
                                <asp:RadioButtonList ID="RECOVERY" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
                                    <asp:ListItem Selected="True" Value="RECOVERY">正常使用（不可还原事务日志）</asp:ListItem>
                                    <asp:ListItem Value="NORECOVERY" Enabled="False">等待还原（可还原事务日志）</asp:ListItem>
                                </asp:RadioButtonList>
                            </li>
                            <li class="aligncenter" style="height:100px; line-height: 100px;">
                                <asp:Button ID="Run2" runat="server" EnableViewState="false" Text="开始还原" OnClientClick="return confirm('还原将覆盖现有数据库，您确认要还原吗？');" OnClick="Run2_Click" />
                            </li>
                        </ul>
                    </InsertItemTemplate>
                    <EmptyDataTemplate>
                    </EmptyDataTemplate>
                </asp:FormView>
            </asp:View>
        </asp:MultiView>  
        <div class="tip"><asp:Literal ID="ltlTip" runat="server" EnableViewState="false"></asp:Literal></div>
    </form>
</body>
</html>
