namespace WebOA.App.OA.Lore
{
    /// <summary>
    /// Knowledge items of a kind (List.aspx?Kind=): the list of the items the user may read, and the item chosen
    /// (id=, page= keep the list's page), whose view is counted.
    /// </summary>
    public partial class List : News.List
    {
        public List() : base("WebOA_Lore", ReadRule, SizeUnit) { }

        /// <summary>The unit of the items' attachment sizes (FileNSize) in bytes: K, as View prints them.</summary>
        internal const int SizeUnit = 1024;

        /// <summary>SQL condition on WebOA_Lore joined to WebOA_LoreKind: the user reads the kind (RuleRead), sent the item or manages the kind.</summary>
        internal static string ReadRule(string user)
        {
            return "(" + Web.Lib.MyRule("WebOA_LoreKind.RuleRead", user, 1) + " OR WebOA_Lore.Addresser = '" + user.Replace("'", "''") + "' OR " + Web.Lib.MyRule("WebOA_LoreKind.RuleManage", user, 0) + ")";
        }
    }
}
