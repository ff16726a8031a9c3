/*
 * Builds the server-side control tree for a page that lists WebOA_Affair rows and lets the user
 * filter them by creator, date range, kind and keyword, then page, sort, open and select them.
 * FrameworkInitialize drives construction. It points the page at a shared string resource, then
 * __BuildControlTree assembles the head and form, and the form builder creates SqlDataSource1, the
 * filter controls and GridView1 in display order. SqlDataSource1 reads its query inputs from the
 * filter controls by ID through ControlParameters. GridView1 binds to it through DataSourceID, so
 * a postback that changes a filter runs the query again. The fields these builders fill and the
 * handlers they attach come from the WebOA.App.OA.Affair.List base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Collections.Specialized;
    using System.Web.UI.WebControls;
    using System.Drawing;
    
    
    #line 31 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
    
    #line default
    #line hidden
    using WebOA;
    
    
    /// <summary>
    /// Page handler type for ~/App/OA/Affair/List.aspx. Inheriting List supplies the control fields
    /// and event handlers wired below. IRequiresSessionState makes the runtime load session state
    /// with read and write access before the page runs. IHttpHandler lets the runtime send requests
    /// straight to ProcessRequest.
    /// </summary>
    public class app_oa_affair_list_aspx : WebOA.App.OA.Affair.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once an instance has loaded the shared string resource and dependency list.
        /// Later constructors see true and reuse the static values instead of reading them again.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the page's static text block, shared by all instances of this type.
        /// FrameworkInitialize hands it to SetStringResourcePointer, so resource-based literals
        /// such as the head markup can be read from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the page's dependency list. It is built in the constructor while
        /// __initialized is false and attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the virtual path each instance reports and, while __initialized is false, fills the
        /// static fields. __initialized is written last, so a constructor that throws while reading
        /// the resource or the dependencies leaves it false, and the next construction tries again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_affair_list_aspx() {
            // The app-relative path places the page under ~/App/OA/Affair/. The stylesheet Hrefs
            // below climb out of that directory with three ../ steps.
            this.AppRelativeVirtualPath = "~/App/OA/Affair/List.aspx";
            if ((app_oa_affair_list_aspx.@__initialized == false)) {
                // The string resource is read while __initialized is false and then reused; each
                // instance's FrameworkInitialize points at the object stored here.
                app_oa_affair_list_aspx.@__stringResource = this.ReadStringResource();
                string[]  __fileDependencies = new string[] {
                        "~/App/OA/Affair/List.aspx"};
                // The single dependency is the page's own .aspx source. Wrapping it here lets each
                // instance register it through AddWrappedFileDependencies without rebuilding the
                // array.
                app_oa_affair_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(__fileDependencies);
                // Setting the flag only after both static fields are filled means a later instance
                // never sees true with a field still unset.
                app_oa_affair_list_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the current request's profile. The cast works only when Context.Profile is
        /// a DefaultProfile; any other profile type throws InvalidCastException when this property
        /// is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returns the HttpApplication object serving this request, read from the current context
        /// each time rather than stored on the page.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Creates the title element that becomes the first child of the head. No text is given to
        /// it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 13 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first stylesheet link in the head. rel and type are set through
        /// IAttributeAccessor because HtmlLink offers only Href as a property; attributes set this
        /// way render as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 14 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line default
            #line hidden
            #line 14 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            #line default
            #line hidden
            #line 14 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            #line default
            #line hidden
            #line 14 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The browser resolves this relative path against the page URL. When the application
            // sits at the site root, /App/OA/Affair/List.aspx climbs three levels to / and loads
            // /content/weboa.min.css.
            @__ctrl.Href = "../../../content/weboa.min.css";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second stylesheet link. It renders after weboa.min.css, so where both sheets
        /// set the same property with equal specificity, the rules in this sheet apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 15 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line default
            #line hidden
            #line 15 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            #line default
            #line hidden
            #line 15 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            #line default
            #line hidden
            #line 15 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head element: the title, the two stylesheet links, then a block of static
        /// head markup. AddParsedSubObject appends each child to the head's control collection in
        /// call order, and that order is the order in which they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 12 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The argument is the tag name the head element renders with.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            #line default
            #line hidden
            
            #line 12 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The title is built and added first, so it renders ahead of both links.
            System.Web.UI.HtmlControls.HtmlTitle __ctrl3 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 12 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 14 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 12 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 15 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.HtmlControls.HtmlLink __ctrl5 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 12 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 12 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The rest of the head content is not written out as a string here. It is read from
            // the shared string resource by position, which works only after FrameworkInitialize
            // has called SetStringResourcePointer. If the resource layout changes without these
            // arguments changing to match, the wrong text renders.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(75051, 1798, false));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 58 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 58 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ControlID = "Addresser";
            #line default
            #line hidden
            #line 58 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // With conversion off, an empty hidden field is sent as an empty string rather than
            // NULL. The query then matches rows whose Addresser is exactly empty, instead of
            // failing every comparison against NULL.
            @__ctrl.ConvertEmptyStringToNull = false;
            #line default
            #line hidden
            #line 58 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "Addresser";
            #line default
            #line hidden
            #line 58 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Value is the property read from the HiddenField, the same string the browser posts
            // back for it.
            @__ctrl.PropertyName = "Value";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control8() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 59 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 59 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ControlID = "Date1";
            #line default
            #line hidden
            #line 59 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The empty default applies only when the control yields null.
            // ConvertEmptyStringToNull keeps its default of true here, so an empty Date1 is sent
            // as NULL; DateDiff then returns NULL and the >= 0 test is not true for any row.
            @__ctrl.DefaultValue = "";
            #line default
            #line hidden
            #line 59 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "Date1";
            #line default
            #line hidden
            #line 59 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.PropertyName = "Text";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control9() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 60 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 60 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ControlID = "Date2";
            #line default
            #line hidden
            #line 60 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "Date2";
            #line default
            #line hidden
            #line 60 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.PropertyName = "Text";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control10() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 61 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 61 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ControlID = "ddl_Kind";
            #line default
            #line hidden
            #line 61 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Empty strings are kept, so an empty selection compares against '' rather than NULL.
            // With the static "*" item first, a fresh list reports "*" as SelectedValue, because a
            // DropDownList with items selects its first item when none has been chosen.
            @__ctrl.ConvertEmptyStringToNull = false;
            #line default
            #line hidden
            #line 61 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "Kind";
            #line default
            #line hidden
            #line 61 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // SelectedValue is the value of the chosen item, not its text. For bound items both
            // are the kind's Name, and for the static item the value is "*".
            @__ctrl.PropertyName = "SelectedValue";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control11() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ControlID = "tbx_Keyword";
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "Id";
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.PropertyName = "Text";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control12() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ControlID = "tbx_Keyword";
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "OrderNo";
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.PropertyName = "Text";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control13() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ControlID = "tbx_Keyword";
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Empty text stays an empty string here, so a blank keyword yields the pattern '%%',
            // which matches every row with a non-NULL Subject. This branch is the one that returns
            // rows when the keyword box is blank.
            @__ctrl.ConvertEmptyStringToNull = false;
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "Subject";
            #line default
            #line hidden
            #line 62 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.PropertyName = "Text";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills SelectParameters with Addresser, Date1, Date2, Kind, then the three keyword
        /// readings Id, OrderNo and Subject. The command refers to them by name, so each
        /// placeholder gets the parameter with the matching Name wherever it sits in this list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            #line 57 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ControlParameter __ctrl7 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 56 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
            
            #line 58 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ControlParameter __ctrl8 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 56 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl8);
            
            #line default
            #line hidden
            
            #line 59 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ControlParameter __ctrl9 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 56 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl9);
            
            #line default
            #line hidden
            
            #line 60 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ControlParameter __ctrl10 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 56 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl10);
            
            #line default
            #line hidden
            
            #line 61 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ControlParameter __ctrl11 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 56 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl11);
            
            #line default
            #line hidden
            
            #line 61 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ControlParameter __ctrl12 = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 56 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl12);
            
            #line default
            #line hidden
            
            #line 61 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ControlParameter __ctrl13 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 56 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl13);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the delete command's only parameter. Its name follows the original_{0} format
        /// set on the data source, so during a grid delete it receives the row's Id data key rather
        /// than an edited value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control15() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            #line 68 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden
            #line 68 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "original_Id";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers original_Id as the sole delete parameter. The DELETE removes the row whose Id
        /// equals it; a key that no longer exists simply deletes no row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            #line 67 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.Parameter __ctrl15 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 66 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl15);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Update parameter carrying the new Subject value. During a grid update it is filled from
        /// the values that __ExtractValues__control38 reads out of the Subject cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            #line 75 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden
            #line 75 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "Subject";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Update parameter for the row key. Through OldValuesParameterFormatString it receives the
        /// Id data key, so the UPDATE targets the row being edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            #line 76 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden
            #line 76 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Name = "original_Id";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers the two update parameters, Subject first and original_Id second. The UPDATE
        /// writes only Subject, so every other column in the row keeps its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            #line 74 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.Parameter __ctrl17 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 73 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl17);
            
            #line default
            #line hidden
            
            #line 75 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.Parameter __ctrl18 = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 73 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl18);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            #line 48 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            #line default
            #line hidden
            #line 48 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The field is assigned before the rest of the setup, so code in the base class
            // reaches the same instance that the form holds.
            this.SqlDataSource1 = @__ctrl;
            #line default
            #line hidden
            #line 48 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The ID must stay SqlDataSource1, because GridView1 finds its data source by this
            // string through DataSourceID.
            @__ctrl.ID = "SqlDataSource1";
            #line default
            #line hidden
            #line 48 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // SQL gives AND precedence over OR, so this WHERE has three complete branches that
            // differ only in the keyword test on Id, OrderNo or Subject. Each branch repeats the
            // Team, Addresser, date and Kind filters. REPLACE(@Kind, '*', Kind) turns "*" into the
            // row's own Kind, so "*" matches any non-NULL Kind, while a value such as Notice
            // matches only Notice. Rows with Team '9999' are dropped in every branch, and results
            // come out highest Id first.
            @__ctrl.SelectCommand = "SELECT Id, Kind,Team, Subject, Title, OrderNo, RecipientsText, AddresserText, SendT" +
                "ime, Comment FROM WebOA_Affair WHERE  (Team <> \'9999\') AND (Addresser = @Addres" +
                "ser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime" +
                ") <= 0) AND Kind = REPLACE(@Kind, \'*\', Kind) AND (Id LIKE @Id) OR (Team <> \'9" +
                "999\') AND (Addresser = @Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AN" +
                "D (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, \'*\', Kind) A" +
                "ND (OrderNo LIKE \'%\' + @OrderNo + \'%\') OR (Team <> \'9999\') AND (Addresser = @A" +
                "ddresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,Sen" +
                "dTime) <= 0) AND Kind = REPLACE(@Kind, \'*\', Kind) AND (Subject LIKE \'%\' + @Subj" +
                "ect + \'%\') ORDER BY Id DESC";
            #line default
            #line hidden
            #line 55 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Removes one affair by key. The value comes from the row's DataKeys through
            // original_Id, not from any filter input.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Affair] WHERE [Id] = @original_Id";
            #line default
            #line hidden
            #line 65 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Passes key and old values to the update and delete commands under original_<field>.
            // Both commands and their parameter lists depend on this name; with a different
            // format, @original_Id would not be filled.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            #line default
            #line hidden
            #line 72 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Only Subject can change. The WHERE uses the key value, so changing the Subject text
            // cannot point the update at a different row.
            @__ctrl.UpdateCommand = "UPDATE WebOA_Affair SET Subject = @Subject WHERE Id = @original_Id";
            #line default
            #line hidden
            #line 77 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Lets the select run even when some parameters are NULL. Otherwise a blank keyword
            // would turn @Id and @OrderNo into NULL, the data source would skip the query, and no
            // rows would show even though the Subject branch could match.
            @__ctrl.CancelSelectOnNullParameter = false;
            #line default
            #line hidden
            #line 49 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Nothing about this data source is kept in view state between requests, so each
            // select works from the controls' current values.
            @__ctrl.EnableViewState = false;
            #line default
            #line hidden
            
            #line 47 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The select parameters are evaluated against the page's controls each time the select
            // runs. A change in their values marks the data source as changed, so the grid binds
            // again.
            this.@__BuildControl__control6(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 64 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The delete collection holds only the key parameter, so a grid delete needs nothing
            // from the row but its Id data key.
            this.@__BuildControl__control14(@__ctrl.DeleteParameters);
            
            #line default
            #line hidden
            
            #line 71 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The update collection pairs the extracted Subject with the key, matching the two
            // placeholders in the UPDATE.
            this.@__BuildControl__control16(@__ctrl.UpdateParameters);
            
            #line default
            #line hidden
            #line 78 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Reads the ConnWebOA entry from the connectionStrings configuration while the control
            // is being built. A missing entry makes GetConnectionString throw here, during page
            // construction, before any query runs.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 79 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // SqlDataSource1_Selected runs after each select; its arguments carry the number of
            // rows returned and any exception. Removing the same delegate first keeps exactly one
            // subscription, and on this new instance the removal has no effect.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            #line default
            #line hidden
            #line 80 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlAddresser() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 55 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 42 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Assigning the base-class field lets the base class reach this field by name.
            this.Addresser = @__ctrl;
            #line default
            #line hidden
            #line 55 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "Addresser";
            #line default
            #line hidden
            #line 56 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Addresser_Init is attached with the same remove-then-add pattern, so it is
            // subscribed once.
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            #line default
            #line hidden
            #line 57 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label placed at the start of the filter bar. It gets no text here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 55 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 51 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.lbl_Total = @__ctrl;
            #line default
            #line hidden
            #line 55 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // ApplyStyleSheetSkin applies any style-sheet theme skin for this control type before
            // the properties that follow, so values set afterwards override skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 55 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "lbl_Total";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlDate1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 54 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 46 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.Date1 = @__ctrl;
            #line default
            #line hidden
            #line 54 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 54 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "Date1";
            #line default
            #line hidden
            #line 54 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Fixed width of 80 pixels for the date box.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 54 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "border";
            #line default
            #line hidden
            #line 50 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Init -= new System.EventHandler(this.Date1_Init);
            #line default
            #line hidden
            #line 51 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Init += new System.EventHandler(this.Date1_Init);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlDate2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 54 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 53 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.Date2 = @__ctrl;
            #line default
            #line hidden
            #line 53 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 53 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "Date2";
            #line default
            #line hidden
            #line 51 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 53 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "border";
            #line default
            #line hidden
            #line 51 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Init -= new System.EventHandler(this.Date2_Init);
            #line default
            #line hidden
            #line 52 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Init += new System.EventHandler(this.Date2_Init);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The catch-all kind item. Its value "*" is what REPLACE in the select command swaps for
        /// the row's own Kind, so choosing it removes the kind filter. Its text means all
        /// categories.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            #line 47 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            #line 47 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Value = "*";
            #line default
            #line hidden
            #line 47 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "*全部分类";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the static "*" item before any data binding, so it stays first in the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            #line 46 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ListItem __ctrl20 = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 45 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl20);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddl_Kind() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 45 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            #line 25 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.ddl_Kind = @__ctrl;
            #line default
            #line hidden
            #line 45 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 45 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "ddl_Kind";
            #line default
            #line hidden
            #line 45 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // A change of selection submits the form at once, without pressing Search.
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 29 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Each bound item uses the source's Name for both its text and its value, so a kind is
            // matched in SQL by its name. The bound items must expose a Name field or property.
            @__ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 29 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataValueField = "Name";
            #line default
            #line hidden
            #line 31 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Without appending, binding would clear the Items collection and the "*" item would
            // be lost, leaving no way to choose all kinds.
            @__ctrl.AppendDataBoundItems = true;
            #line default
            #line hidden
            #line 32 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "border";
            #line default
            #line hidden
            
            #line 44 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The static items are added before the DataBinding handler is attached, so they exist
            // even if DataBind is never called.
            this.@__BuildControl__control19(@__ctrl.Items);
            
            #line default
            #line hidden
            #line 35 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The data source is set only when DataBind runs on this list or on a parent. If
            // nothing calls DataBind, only the "*" item is shown.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Kind);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs as ddl_Kind starts binding and gives it its items. The list then performs its own
        /// binding from the DataSource set here.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.OA.Affair.List BindingContainer = ((WebOA.App.OA.Affair.List)(target.BindingContainer));
            #line 36 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Web.Lib.MyCode is called with WebOA_AffairKind, an empty string and the condition
            // text ParentId = 0 AND Censor = 1. Whatever it returns becomes the list's items.
            target.DataSource = Web.Lib.MyCode("WebOA_AffairKind", "", "ParentId = 0 AND Censor = 1");
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Caption label for the keyword box. Its tooltip says the box searches by affair number,
        /// order number or title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 37 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 37 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.Label13 = @__ctrl;
            #line default
            #line hidden
            #line 37 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 37 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "Label13";
            #line default
            #line hidden
            #line 37 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "事务单号、编号或标题：";
            #line default
            #line hidden
            #line 37 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ToolTip = "查询条件：事务单号、编号或标题";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.tbx_Keyword = @__ctrl;
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "tbx_Keyword";
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ToolTip = "查询条件：事务单号、编号或标题";
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Fixed width of 100 pixels, wider than the date boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "border";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button. No server Click handler is wired to it here; its postback alone lets the
        /// parameters read the new keyword. The form's DefaultButton points at it, so pressing
        /// Enter in a text box submits through it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The field assignment must keep the ID btnSearch, because form1.DefaultButton refers
            // to the button by that string.
            this.btnSearch = @__ctrl;
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "btnSearch";
            #line default
            #line hidden
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "搜索";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size item for 10 rows. The four items built here are the only sizes the size list
        /// can show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Value = "10";
            #line default
            #line hidden
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "每页10条";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Value = "20";
            #line default
            #line hidden
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "每页20条";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Value = "50";
            #line default
            #line hidden
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "每页50条";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Value = "100";
            #line default
            #line hidden
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "每页100条";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page-size items in the order 10, 20, 50, 100. When the pager binds,
        /// GridView1.PageSize as text must equal one of these values, because the selection is set
        /// by value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            #line 92 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ListItem __ctrl24 = this.@__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 91 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl24);
            
            #line default
            #line hidden
            
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ListItem __ctrl25 = this.@__BuildControl__control25();
            
            #line default
            #line hidden
            
            #line 91 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl25);
            
            #line default
            #line hidden
            
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ListItem __ctrl26 = this.@__BuildControl__control26();
            
            #line default
            #line hidden
            
            #line 91 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl26);
            
            #line default
            #line hidden
            
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.ListItem __ctrl27 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 91 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl27);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the page-size list inside the pager template; a new instance is made each time
        /// the grid builds its pager row. AutoPostBack sends a change straight back, so
        /// ddlPageSize_SelectedIndexChanged can apply the new size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control22() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 91 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            #line 91 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // TemplateControl ties the control to this page, so handler names and binding
            // expressions resolve against the page even though the control lives inside the grid's
            // pager row.
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 91 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 92 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "ddlPageSize";
            #line default
            #line hidden
            #line 93 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 94 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "border";
            #line default
            #line hidden
            
            #line 90 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The static size items are added before the DataBinding handler is attached, so they
            // exist when the handler sets SelectedValue.
            this.@__BuildControl__control23(@__ctrl.Items);
            
            #line default
            #line hidden
            #line 97 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            #line default
            #line hidden
            #line 98 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // ddlPageSize_SelectedIndexChanged fires on the postback that AutoPostBack triggers,
            // after posted data shows a different selection.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            #line default
            #line hidden
            #line 99 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the pager row binds and makes the size list show the grid's current page size.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));
            // The list sits in a GridViewRow. That row's parent is the grid's inner table and its
            // grandparent is the GridView, which is why Parent.Parent is cast to GridView below.
            System.Web.UI.WebControls.GridViewRow BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            #line 98 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // With PageSize 20 the item with value "20" is selected. A page size that none of the
            // four items holds makes this assignment throw, because the list already contains
            // items.
            target.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the page-number list in the pager. It has no static items; ddlPageIndex_Init is
        /// attached for its Init event, and ddlPageIndex_SelectedIndexChanged handles a change
        /// posted back through AutoPostBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control28() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 100 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            #line 100 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 100 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 100 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "ddlPageIndex";
            #line default
            #line hidden
            #line 101 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 102 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "border";
            #line default
            #line hidden
            #line 105 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The DataBinding handler is attached before the Init handler, but Init fires first
            // when the row is added to the grid, and binding comes later.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            #line default
            #line hidden
            #line 106 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            #line default
            #line hidden
            #line 107 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            #line default
            #line hidden
            #line 108 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            #line default
            #line hidden
            #line 109 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the pager row binds and selects the item for the grid's current page.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            #line 107 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // PageIndex is zero-based, so the first page looks for the value "0" and the third for
            // "2". If the list already has items but none with that value, the assignment throws;
            // an empty list only holds the value until items arrive.
            target.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First-page link. CommandName "Page" with argument "First" is a command the GridView
        /// handles itself when it bubbles up from the pager: it sets PageIndex to 0 and binds
        /// again. With CausesValidation false, paging works even when a validator on the page
        /// fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control29() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 106 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 106 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 106 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 106 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "btnFirst";
            #line default
            #line hidden
            #line 107 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CausesValidation = false;
            #line default
            #line hidden
            #line 107 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CommandArgument = "First";
            #line default
            #line hidden
            #line 107 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CommandName = "Page";
            #line default
            #line hidden
            #line 107 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "首页";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Previous-page link. The grid's own Page command handling lowers PageIndex by one and
        /// leaves it at 0 on the first page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control30() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 109 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 109 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 109 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 109 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "btnPrev";
            #line default
            #line hidden
            #line 110 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CausesValidation = false;
            #line default
            #line hidden
            #line 110 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CommandArgument = "Prev";
            #line default
            #line hidden
            #line 110 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CommandName = "Page";
            #line default
            #line hidden
            #line 110 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "上一页";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Next-page link. "Next" raises PageIndex by one, up to the last page. For 45 rows at 20
        /// per page there are 3 pages, with indexes 0 to 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control31() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 112 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 112 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 112 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 112 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "btnNext";
            #line default
            #line hidden
            #line 113 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CausesValidation = false;
            #line default
            #line hidden
            #line 113 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CommandArgument = "Next";
            #line default
            #line hidden
            #line 113 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CommandName = "Page";
            #line default
            #line hidden
            #line 113 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "下一页";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Last-page link. "Last" sets PageIndex to PageCount - 1, so 45 rows at 20 per page go
        /// straight to index 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control32() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 115 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 115 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 115 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 115 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "btnLast";
            #line default
            #line hidden
            #line 116 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CausesValidation = false;
            #line default
            #line hidden
            #line 116 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CommandArgument = "Last";
            #line default
            #line hidden
            #line 116 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CommandName = "Page";
            #line default
            #line hidden
            #line 116 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Text = "尾页";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bulk-delete link in the pager's second cell, drawn in red. Its client-side confirm runs
        /// first; cancelling returns false and stops the postback, so lbtDeleteAll_Click runs only
        /// after the user agrees.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control33() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 120 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 120 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 120 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 120 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "lbtDeleteAll";
            #line default
            #line hidden
            #line 120 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            #line default
            #line hidden
            #line 120 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的事务吗？\');";
            #line default
            #line hidden
            
            #line 118 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 118 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The link's visible content is a literal child rather than its Text property, and it
            // renders as the link body; the text means bulk delete.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量删除"));
            
            #line default
            #line hidden
            #line 120 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // lbtDeleteAll_Click is subscribed once through the remove-then-add pattern.
            @__ctrl.Click -= new System.EventHandler(this.lbtDeleteAll_Click);
            #line default
            #line hidden
            #line 121 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pager row for GridView1 as a definition list. Its first cell holds the size
        /// list, page list and four navigation links; its second cell holds the bulk-delete link.
        /// The literals between the controls carry the surrounding tags, so their order here is the
        /// render order and must keep the dl, dt and dd tags balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                        "));
            
            #line 84 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl22 = this.@__BuildControl__control22();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl22);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 104 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl28 = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl28);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 106 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl29 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl29);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 109 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl30 = this.@__BuildControl__control30();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl30);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 112 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl31 = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl31);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 115 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl32 = this.@__BuildControl__control32();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl32);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // This literal closes the navigation cell and opens the cell for the bulk-delete link.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd >\r\n                        "));
            
            #line 120 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl33 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl33);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Centers the sequence-number cells and fixes their width at 35 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 133 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line default
            #line hidden
            #line 132 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Id column, headed as sequence number. Its header sorts by Id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control35() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 129 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            #line 129 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataField = "Id";
            #line default
            #line hidden
            #line 129 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HeaderText = "序号";
            #line default
            #line hidden
            #line 129 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Hidden from insert and read-only, so Id is never offered as an editable value.
            @__ctrl.InsertVisible = false;
            #line default
            #line hidden
            #line 130 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ReadOnly = true;
            #line default
            #line hidden
            #line 130 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.SortExpression = "Id";
            #line default
            #line hidden
            
            #line 131 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control36(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject link shown in each row. Its client script opens a tab and returns false, so
        /// clicking it does not post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control39() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 137 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 137 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 137 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 137 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "lbtSubject";
            #line default
            #line hidden
            #line 137 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Only a DataBinding handler is attached. The link's text and script are set per row
            // when the row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the subject link for the current row. Page.Eval reads from the data item on top of
        /// the page's binding stack, which is this row's record while the grid binds.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.OnClientClick = System.Convert.ToString(("parent.addTab(\"AffairView" + (this.Eval("Id").ToString() + ("\",\"浏览：" + (System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Subject").ToString().Replace("\"", "''")) + ("\", \"OA/Affair/View.aspx?Id=" + (this.Eval("Id").ToString() + "\", \"\");return false;")))))), System.Globalization.CultureInfo.CurrentCulture);
            // Text is set only when a data item is current. HTML-encoding makes a subject such as
            // <b> appear as those literal characters instead of becoming markup.
            if ((this.Page.GetDataItem() != null)) {
                #line 140 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
                target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// Builds the Subject cell for one data row: whitespace, the lbtSubject link, then
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 138 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 136 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl39 = this.@__BuildControl__control39();
            
            #line default
            #line hidden
            #line 138 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl39);
            
            #line default
            #line hidden
            #line 138 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Reads values back from the Subject cell. It finds lbtSubject in the row and returns its
        /// Text under the key Subject, which the grid passes as the update's Subject value. If the
        /// link is not found, the dictionary is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control38(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.LinkButton view = ((System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbtSubject")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((view != null)) {
                extractedValues["Subject"] = view.Text;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Subject column built as a template, so each cell can hold a link with its own client
        /// script. Its header sorts by Subject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control37() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            #line 135 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            #line 135 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // CompiledBindableTemplateBuilder pairs the build method, run for each row, with the
            // extract method the grid uses to collect values for an update.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control38, this.@__ExtractValues__control38);
            #line default
            #line hidden
            #line 135 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HeaderText = "主题";
            #line default
            #line hidden
            #line 135 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.SortExpression = "Subject";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Order-number column bound directly to OrderNo and sortable by it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control40() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 144 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            #line 144 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataField = "OrderNo";
            #line default
            #line hidden
            #line 144 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HeaderText = " 事务编号";
            #line default
            #line hidden
            #line 144 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.SortExpression = "OrderNo";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Status link, drawn in green. The click stays in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control43() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 147 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 147 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 147 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 147 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "lbtTitle";
            #line default
            #line hidden
            #line 147 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            #line default
            #line hidden
            #line 147 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The script calls parent.popup with this frame's window, a caption, a placeholder
            // span with id spnOpinion and further fixed arguments. It then calls getOpinion and
            // returns false, so there is no postback.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'审批办理情况\'," +
                "\'<span id=\\\'spnOpinion\\\'/>\',null,0,300,440);getOpinion();return false;";
            #line default
            #line hidden
            #line 132 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the status link: its text is the row's Title, and its tooltip is RecipientsText
        /// after a fixed caption meaning pending people.
        /// </summary>
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Title is assigned only when a data item is current; the tooltip below is assigned
            // either way.
            if ((this.Page.GetDataItem() != null)) {
                #line 148 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
                target.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
            #line 146 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // When a format string is given, Eval returns an empty string for NULL or DBNull, so a
            // row with no recipients gets an empty tooltip. RecipientsText A,B gives the caption
            // followed by A,B.
            target.ToolTip = System.Convert.ToString(this.Eval("RecipientsText", "待办人员：{0}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hidden field in the status cell holding the row's Comment, so the value is present in
        /// the browser next to the status link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control44() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 152 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 152 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 152 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "hdfComment";
            #line default
            #line hidden
            #line 149 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies Comment into the hidden field. A DBNull comment becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            #line 150 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            target.Value = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the status cell: the lbtTitle link, then the hdfComment hidden field, with
        /// whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 145 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 147 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl43 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            #line 145 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl43);
            
            #line default
            #line hidden
            #line 145 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 152 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl44 = this.@__BuildControl__control44();
            
            #line default
            #line hidden
            #line 145 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl44);
            
            #line default
            #line hidden
            #line 145 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Reads values back from the status cell: lbtTitle's Text under Title, or an empty
        /// dictionary when the link is missing. The Comment hidden field is not read back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control42(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.LinkButton view = ((System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbtTitle")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((view != null)) {
                extractedValues["Title"] = view.Text;
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 155 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            #line default
            #line hidden
            #line 154 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Status column, headed as status. Its cells are centered and green.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control41() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            #line 143 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            #line 143 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control42, this.@__ExtractValues__control42);
            #line default
            #line hidden
            #line 143 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HeaderText = "状态";
            #line default
            #line hidden
            #line 144 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Clicking the header sorts by Title, the column whose value the link shows.
            @__ctrl.SortExpression = "Title";
            #line default
            #line hidden
            
            #line 153 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control45(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 161 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creator column showing AddresserText. Its cells are centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control46() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 157 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            #line 157 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataField = "AddresserText";
            #line default
            #line hidden
            #line 157 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HeaderText = "创建人";
            #line default
            #line hidden
            #line 157 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.SortExpression = "AddresserText";
            #line default
            #line hidden
            #line 158 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Read-only, so the column never supplies a value to an update.
            @__ctrl.ReadOnly = true;
            #line default
            #line hidden
            
            #line 160 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control47(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control49(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 170 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creation-time column bound to SendTime with no format string, so each value shows in its
        /// default text form. Its cells are 120 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control48() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            #line 166 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            #line 167 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataField = "SendTime";
            #line default
            #line hidden
            #line 167 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HeaderText = "创建时间";
            #line default
            #line hidden
            #line 167 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.SortExpression = "SendTime";
            #line default
            #line hidden
            
            #line 169 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control49(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header check box. Its onclick attribute calls the client function CheckAll with the box
        /// itself and renders as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control52() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 175 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden
            #line 175 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 175 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 174 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "cbxCheckAll";
            #line default
            #line hidden
            #line 174 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            #line default
            #line hidden
            #line 173 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Tooltip meaning select all or select none.
            @__ctrl.ToolTip = "全选/全不选";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 172 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 175 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.CheckBox __ctrl52 = this.@__BuildControl__control52();
            
            #line default
            #line hidden
            #line 172 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl52);
            
            #line default
            #line hidden
            #line 172 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Row check box repeated in every row under the same ID cbxCheck; the grid's row naming
        /// containers make each rendered ID unique.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control54() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 184 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden
            #line 184 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 184 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 180 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "cbxCheck";
            #line default
            #line hidden
            #line 184 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ToolTip = "选择";
            #line default
            #line hidden
            #line 176 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets, for each row as it binds, whether its check box can be used.
        /// </summary>
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            #line 178 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The check box is enabled only when Team and Kind read the same as text. Team 3 with
            // Kind 3 is enabled; Team 3 with Kind Notice renders disabled. Eval gives DBNull for a
            // NULL field and DBNull.ToString returns "", so two NULLs count as equal.
            target.Enabled = (this.Eval("Team").ToString() == this.Eval("Kind").ToString());
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the check-box cell for one data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control53(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 179 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 177 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.CheckBox __ctrl54 = this.@__BuildControl__control54();
            
            #line default
            #line hidden
            #line 179 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl54);
            
            #line default
            #line hidden
            #line 179 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Blue text for the controls inside the selection column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control55(System.Web.UI.WebControls.Style @__ctrl) {
            #line 175 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 185 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Font.Bold = false;
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Selection cells are centered, not bold and 20 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 186 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Font.Bold = false;
            #line default
            #line hidden
            #line 185 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line default
            #line hidden
            #line 186 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Selection column: the header holds the check-all box and each row holds a cbxCheck box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control50() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            #line 171 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            #line 171 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control51);
            #line default
            #line hidden
            #line 171 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The extract method is null, so this column contributes no values to updates.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control53, null);
            #line default
            #line hidden
            #line 174 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.HeaderText = "选择";
            #line default
            #line hidden
            
            #line 175 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control55(@__ctrl.ControlStyle);
            
            #line default
            #line hidden
            
            #line 185 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control56(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 184 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control57(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven columns from left to right: sequence number, subject, order number,
        /// status, creator, creation time and selection. Any code that reads cells by index depends
        /// on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            #line 128 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.BoundField __ctrl35 = this.@__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 127 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl35);
            
            #line default
            #line hidden
            
            #line 135 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.TemplateField __ctrl37 = this.@__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 127 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl37);
            
            #line default
            #line hidden
            
            #line 143 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.BoundField __ctrl40 = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 127 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl40);
            
            #line default
            #line hidden
            
            #line 150 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.TemplateField __ctrl41 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 127 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl41);
            
            #line default
            #line hidden
            
            #line 156 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.BoundField __ctrl46 = this.@__BuildControl__control46();
            
            #line default
            #line hidden
            
            #line 127 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl46);
            
            #line default
            #line hidden
            
            #line 164 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.BoundField __ctrl48 = this.@__BuildControl__control48();
            
            #line default
            #line hidden
            
            #line 127 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl48);
            
            #line default
            #line hidden
            
            #line 171 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.TemplateField __ctrl50 = this.@__BuildControl__control50();
            
            #line default
            #line hidden
            
            #line 127 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Add(__ctrl50);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Alternating rows get the grid_even class; the remaining row styles follow below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control58(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 193 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "grid_even";
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 194 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "grid_foot";
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 195 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "grid_foot";
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control61(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 196 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "grid_foot";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The header row is bold and uses grid_head. Edit, empty-data, footer and selected rows
        /// share grid_foot, and ordinary rows use grid_body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control62(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 197 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            #line 197 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "grid_head";
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 198 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "grid_body";
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control64(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 199 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "grid_foot";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates GridView1. It binds through DataSourceID, so paging, sorting, update and delete
        /// all go through SqlDataSource1. Paging is on with 20 rows per page, a value that must
        /// stay among the page-size list items, and the pager row comes from the custom template
        /// instead of the default page numbers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            #line 83 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.WebControls.GridView();
            #line default
            #line hidden
            #line 47 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.GridView1 = @__ctrl;
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 83 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The pager template is set before the ID, but it is only instantiated when the grid
            // builds its pager row during binding.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control21);
            #line default
            #line hidden
            #line 88 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "GridView1";
            #line default
            #line hidden
            #line 88 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.AutoGenerateColumns = false;
            #line default
            #line hidden
            #line 89 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // DataKeys keep Id and Subject for each row. With the original_ format on the data
            // source they arrive as original_Id and original_Subject, and the delete and update
            // commands use original_Id to find the row.
            @__ctrl.DataKeyNames = new string[] {
        "Id",
        "Subject"};
            #line default
            #line hidden
            #line 88 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataSourceID = "SqlDataSource1";
            #line default
            #line hidden
            #line 203 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // With view state off, rows are not stored between requests, so the grid gets its data
            // from SqlDataSource1 again on each request.
            @__ctrl.EnableViewState = false;
            #line default
            #line hidden
            #line 83 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            #line default
            #line hidden
            #line 83 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.AllowPaging = true;
            #line default
            #line hidden
            #line 83 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.PageSize = 20;
            #line default
            #line hidden
            #line 83 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Sorting is done by the data source on the selected rows, using each column's
            // SortExpression.
            @__ctrl.AllowSorting = true;
            #line default
            #line hidden
            #line 83 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.CssClass = "table";
            #line default
            #line hidden
            
            #line 122 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // AutoGenerateColumns is false, so only the seven columns built here appear.
            this.@__BuildControl__control34(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 192 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control58(@__ctrl.AlternatingRowStyle);
            
            #line default
            #line hidden
            
            #line 193 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control59(@__ctrl.EditRowStyle);
            
            #line default
            #line hidden
            
            #line 194 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control60(@__ctrl.EmptyDataRowStyle);
            
            #line default
            #line hidden
            
            #line 195 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control61(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 196 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control62(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 197 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control63(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 198 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.@__BuildControl__control64(@__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            #line 200 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // GridView1_DataBound runs after the grid has bound its rows and built the pager;
            // remove-then-add keeps one subscription.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            #line default
            #line hidden
            #line 201 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and its contents in render order: the data source, the hidden Addresser
        /// field, the filter bar with its total label, date range, kind list, keyword caption,
        /// keyword box and search button, and finally the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line default
            #line hidden
            #line 18 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            this.form1 = @__ctrl;
            #line default
            #line hidden
            #line 81 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            @__ctrl.ID = "form1";
            #line default
            #line hidden
            #line 81 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Pressing Enter in a field submits through btnSearch. The onsubmit attribute set next
            // calls parent.popup with this frame's window and then returns true, so the submission
            // goes ahead.
            @__ctrl.DefaultButton = "btnSearch";
            #line default
            #line hidden
            #line 81 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            #line default
            #line hidden
            
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 47 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // SqlDataSource1 comes first. Its ControlParameters find Addresser, Date1 and the
            // other inputs by ID when the query runs, not when they are built, so those controls
            // can be created after it.
            System.Web.UI.WebControls.SqlDataSource __ctrl1 = this.@__BuildControlSqlDataSource1();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 41 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Hidden Addresser field that supplies @Addresser.
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.@__BuildControlAddresser();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>"));
            
            #line 39 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.Label __ctrl0 = this.@__BuildControllbl_Total();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl0);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n            <dd>\r\n                从"));
            
            #line 44 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.TextBox __ctrl3 = this.@__BuildControlDate1();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                到"));
            
            #line 44 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.TextBox __ctrl4 = this.@__BuildControlDate2();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 45 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl5 = this.@__BuildControlddl_Kind();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.Label __ctrl9 = this.@__BuildControlLabel13();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.TextBox __ctrl6 = this.@__BuildControltbx_Keyword();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 38 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.WebControls.Button __ctrl7 = this.@__BuildControlbtnSearch();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));
            
            #line 83 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // The grid is the last control in the form, after the filter bar whose values feed its
            // query.
            System.Web.UI.WebControls.GridView __ctrl8 = this.@__BuildControlGridView1();
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top-level children in order: the doctype and opening html tag, the
        /// head, the opening body tag, form1, then the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(app_oa_affair_list_aspx @__ctrl) {
            #line 1 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            // Applies the request's culture settings before any control is built, so values
            // formatted during construction, such as the connection string conversion, use that
            // culture.
            this.InitializeCulture();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 8 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            
            #line 12 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            #line 8 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 8 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line 82 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl4 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            #line 8 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 8 "C:\WebOA\WebOAUIForTest\App\OA\Affair\List.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs for each instance and builds the whole control tree. The string resource pointer
        /// must be set before __BuildControlTree, because the head's resource-based literal reads
        /// from it during construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_oa_affair_list_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the page's .aspx source as a dependency of this instance, using the list
            // prepared in the constructor.
            this.AddWrappedFileDependencies(app_oa_affair_list_aspx.@__fileDependencies);
            // Turns on request validation. Later reads of Form, QueryString and Cookies are
            // checked for markup-like input and raise HttpRequestValidationException when such
            // input is found.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed value for this page type. The framework checks it against posted view
        /// state, so it must stay the same from one request to the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1162983044;
        }

        /// <summary>
        /// Entry point for each request. It passes straight to the base Page pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
