namespace OneBar_2.ComponentIDE
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class TemplateText
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal TemplateText()
        {
        }

        internal static string CSharp_Component
        {
            get
            {
                return ResourceManager.GetString("CSharp_Component", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("OneBar_2.ComponentIDE.TemplateText", typeof(TemplateText).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static string VBNET_Component
        {
            get
            {
                return ResourceManager.GetString("VBNET_Component", resourceCulture);
            }
        }
    }
}
