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
        /// True means the registered (professional) edition, false the free trial; JudgeVersion sets it at start.
        /// </summary>
        public static bool versionType = false;  //区分专业版 true  免费试用版 false
    }
}
