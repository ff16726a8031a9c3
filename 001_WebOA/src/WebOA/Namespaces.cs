// Namespaces that usings of the OA part name but that hold no type of this program.
namespace WebOAUI { }                // News/item.aspx.cs (BasePage and AppUtility are in WebOA.UI)
// Lore/Admin/Kind.aspx.cs (LoreKindServer is in WebOA.BLL.OA.Lore, MyFunc in WebOA)
namespace WebOA.BLL.OA.System.Server { }
namespace WebOA.BLL.OA.System.App { }
namespace WebOA.Common.Content { }
namespace WebOA.Model.OA.Lore { }
namespace WebOA.Model.OA.System.Server { }
namespace WebOA.Model.OA.System.App { }
namespace Dal { }                     // ASP Archive/Template (usings only)
namespace Util { }                    // ASP Archive/Template
namespace WebOA.Base { }              // ASP Archive/Template
