// Namespaces that usings of the OA part name but that hold no type of this program.
namespace WebOAUI { }                // News/item.aspx.cs (BasePage and AppUtility are in WebOA.UI)
namespace System.Web.HtmlControls { } // News/item.aspx.designer.cs, ASP News/List (the types are in System.Web.UI.HtmlControls)
namespace Dal { }                     // ASP Archive/Template (usings only)
namespace Util { }                    // ASP Archive/Template
namespace WebOA.Base { }              // ASP Archive/Template
