namespace MCTao.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找 Resources.resx 中的图片。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("MCTao.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap first
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("first"); }
        }

        internal static global::System.Drawing.Bitmap pre
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("pre"); }
        }

        internal static global::System.Drawing.Bitmap next
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("next"); }
        }

        internal static global::System.Drawing.Bitmap last
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("last"); }
        }

        internal static global::System.Drawing.Bitmap hongbao
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("hongbao"); }
        }
    }
}
