namespace WebOA
{
    // The OA part's callers use this name; the members are those of Web.Lib.
    public class Lib : global::Web.Lib { }
}
