namespace ASP {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Profile;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Security;
    using BRARENEX.Web;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Controllers;
    
    #line 2 "..\..\Views\Shared\Stats.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Stats.cshtml")]
    public class _Page_Views_Shared_Stats_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.StatsListModel> {
#line hidden

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
public override void Execute() {


WriteLiteral("<div>\r\n");

    
    #line 5 "..\..\Views\Shared\Stats.cshtml"
 foreach(StatsModel m in Model.Stats) { 
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\Stats.cshtml"
Write(SharedHelpers.RenderStats(m.RoleName, m.Count, Model.TotalRecords));

    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\Stats.cshtml"
                                                                        
}

    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Shared\Stats.cshtml"
  
    
    #line default
    #line hidden
WriteLiteral("</div>\r\n");

}
    }
}
#pragma warning restore 1591
