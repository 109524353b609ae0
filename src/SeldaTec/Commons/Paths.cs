using System;
using System.IO;

namespace SeldaTec.Commons
{
    /// <summary>
    /// 程序路径
    /// </summary>
    public static class Paths
    {
        /// <summary>程序的资源目录（程序目录下的 Resources），不带结尾的分隔符</summary>
        public static string ApplicationResourcesDir => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
    }
}

namespace SeldaTec.Commons.ComsModel
{
    /// <summary>公共数据模型的命名空间（标注工具引用它）</summary>
    internal static class NamespaceDoc
    {
    }
}

namespace SeldaTec.Commons.WinForms
{
    /// <summary>界面公共类的命名空间（覆土分析引用它）</summary>
    internal static class NamespaceDoc
    {
    }
}

namespace SeldaTec.Commons
{
    /// <summary>
    /// 程序日志
    /// </summary>
    public static class LogHelper
    {
        public static void Info(string message) => System.Diagnostics.Trace.TraceInformation(message);
    }
}
