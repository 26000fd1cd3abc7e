// Stand-in for RazorGenerator.Mvc's PrecompiledMvcEngine (not served on NuGet): serves the view
// classes compiled into the application by their PageVirtualPathAttribute.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : RazorViewEngine
    {
        readonly Dictionary<string, Type> views = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public PrecompiledMvcEngine(Assembly assembly)
        {
            foreach (var type in assembly.GetTypes())
                foreach (PageVirtualPathAttribute path in type.GetCustomAttributes(typeof(PageVirtualPathAttribute), false))
                    views[path.VirtualPath] = type;
        }

        protected override bool FileExists(ControllerContext context, string virtualPath) => views.ContainsKey(virtualPath);

        protected override IView CreateView(ControllerContext context, string viewPath, string masterPath) =>
            new PrecompiledView(context, viewPath, masterPath, true, views[viewPath]);

        protected override IView CreatePartialView(ControllerContext context, string partialPath) =>
            new PrecompiledView(context, partialPath, null, false, views[partialPath]);

        class PrecompiledView : RazorView
        {
            readonly Type type;

            public PrecompiledView(ControllerContext context, string path, string layout, bool runViewStart, Type type)
                : base(context, path, layout, runViewStart, new[] { "cshtml" }) { this.type = type; }

            public override void Render(ViewContext viewContext, TextWriter writer) =>
                RenderView(viewContext, writer, Activator.CreateInstance(type));
        }
    }
}
