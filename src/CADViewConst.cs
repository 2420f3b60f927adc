using System;

namespace CADView
{
    /// <summary>
    /// Mutable static fields; any code can change them at runtime.
    /// </summary>
    public class CADViewConst
    {
        public static String strAppName = "CAD迷你编辑器V1.0";  //软件标题
        /// <summary>
        /// True means free edition, false means professional; default is professional.
        /// </summary>
        public static bool versionType = false;  //区分免费版 true  专业版 false
    }
}
