/*
 * Renders a page holding one AJAX form that posts to the CreateKeyValuePair action of the Vm
 * controller, toggling a loading state around each request, then an empty script block.
 */
namespace ASP {
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using Microsoft.CSharp;
    
    
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vm/AddKeyValuePair.cshtml")]
    public class _Page_Views_Vm_AddKeyValuePair_cshtml : System.Web.Mvc.WebViewPage<object> {
        
        
        #line hidden
        protected global_asax ApplicationInstance {
            get {
                // The cast throws if the running application object is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            WriteLiteral("\r\n");
            
            #line 1 "..\..\Views\Vm\AddKeyValuePair.cshtml"
              
                // OnBegin and OnComplete name client script run before and after each request,
                // switching the layout's loading state on and off.
                var option = new AjaxOptions() {
                    HttpMethod = "Post",
                    InsertionMode = InsertionMode.Replace,
                    OnBegin = "Layout.Loading(true);",
                    OnComplete = "Layout.Loading(false);"
                };
            
            #line default
            #line hidden
            WriteLiteral("\r\n\r\n");
            
            #line 9 "..\..\Views\Vm\AddKeyValuePair.cshtml"
             // Leaving the using block disposes the form, which writes its closing tag, so this
             // empty block yields a form with no fields.
             using (Ajax.BeginForm("CreateKeyValuePair", "Vm", option, new { id = "CreateKeyValuePair", name = "CreateKeyValuePair", @class = "form-horizontal" }))
            {
            }
            
            #line default
            #line hidden
            WriteLiteral("<script>\r\n\r\n\r\n\r\n\r\n</script>");
        }
    }
}
