<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AttendanceList.aspx.cs" Inherits="Web.App.Sys.AttendanceList" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>考勤记录</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdf_YearMonth" runat="server" />
        <p><asp:Button ID="btnExp" runat="server" Text="导出Excel" OnClick="btn_Exp_Click" /></p>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
            SelectCommand="SELECT system_UserDetail.TrueName, system_Attendance.* FROM system_Attendance LEFT JOIN system_UserDetail ON system_Attendance.HumanId = system_UserDetail.UserName WHERE DATEDIFF(mm, system_Attendance.YearMonth, @YearMonth) = 0 ORDER BY system_Attendance.HumanId">
            <SelectParameters><asp:ControlParameter Name="YearMonth" ControlID="hdf_YearMonth" PropertyName="Value" Type="DateTime" /></SelectParameters>
        </asp:SqlDataSource>
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" EmptyDataText="本月没有考勤记录" />
        <asp:GridView ID="GridView2" runat="server" DataSourceID="SqlDataSource1" style="display:none" />
    </form>
</body>
</html>
