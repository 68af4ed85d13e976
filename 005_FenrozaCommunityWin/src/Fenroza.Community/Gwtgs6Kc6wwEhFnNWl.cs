/*
 * Provides a static method with an empty body; calling it has no effect.
 */
namespace z6VdHobtJFAukBB229
{
    /// <summary>
    /// 混淆器的启动调用：无事可做
    /// </summary>
    public static class Gwtgs6Kc6wwEhFnNWl
    {
        public static void Ys1671FzSy9of()
        {
        }
    }
}
