namespace WebOA.BLL.OA.Lore
{
    /// <summary>Knowledge kinds (Lore/Admin/Kind).</summary>
    public class LoreKindServer
    {
        /// <summary>
        /// Before a kind is deleted with its sub-kinds: the number of knowledge items they hold (more than 0: the
        /// kind is not deleted).
        /// </summary>
        public int DeleteKindByCode(string code)
        {
            return Web.Lib.CountCode("WebOA_Lore", "Kind LIKE '" + (code ?? "").Replace("'", "''") + "%' AND Subject IS NOT NULL");
        }
    }
}
