using System;

namespace WebOA.App.OA.Lore
{
    public partial class View
    {
        // Only who may read the item (List.ReadRule: readers of its kind, its sender, the kind's managers) reads it.
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            if (Web.Lib.CountCode("WebOA_Lore LEFT JOIN WebOA_LoreKind ON WebOA_Lore.Kind = WebOA_LoreKind.Code", "WebOA_Lore.Id = " + LoreId + " AND " + List.ReadRule(User.Identity.Name)) == 0)
            {
                Response.Write("失败：该信息不存在或您没有浏览权限！");
                Response.End();
            }
        }
    }
}
