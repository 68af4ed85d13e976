namespace Fenroza.Community.Win.Properties
{
    /// <summary>
    /// 程序集的资源（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager resourceMan =
            new System.Resources.ResourceManager("Fenroza.Community.Win.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap dvd
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("dvd"); }
        }
    }
}
