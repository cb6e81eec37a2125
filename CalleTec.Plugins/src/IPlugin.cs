using System;

namespace CalleTec.Plugins
{
    /// <summary>
    /// 插件接口
    /// </summary>
    public interface IPlugin
    {
        string Name
        {
            get;
        }

        string Run(string str);
    }
    /// <summary>
    /// 插件触发消息事件的参数
    /// </summary>
    public class PluginEventArgs : EventArgs
    {
        public readonly string Message;

        public PluginEventArgs(string message)
        {
            Message = message;
        }
    }
    /// <summary>
    /// 插件工厂
    /// </summary>
    public class PluginFactory
    {
        /// <summary>
        /// 创建插件
        /// </summary>
        /// <param name="PluginName"></param>
        /// <returns></returns>
        public static IPlugin CreatePlugin(string PluginName)
        {
            // PluginName is a file name inside the Plugins folder under the application base
            // directory.
            System.Reflection.Assembly asb = System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", PluginName));
            IPlugin ipg = null; //ipg为type1接口类型 
            foreach (Type t1 in asb.GetTypes())
            {
                // Only types whose full name starts with "CalleTec.Plugins" are candidates.
                // Interfaces and abstract classes in that namespace simply fail below.
                if (t1.ToString().IndexOf("CalleTec.Plugins") == 0)
                {
                    // 动态创建类(实例化) 
                    try
                    {
                        // A type that does not implement IPlugin, or cannot be constructed without
                        // arguments, throws here. The exception is swallowed and the next
                        // candidate is tried.
                        ipg = (IPlugin)Activator.CreateInstance(t1);
                    }
                    catch
                    {
                        continue;
                    }
                    break;
                }
            }
            // Returns null when no candidate could be created, so callers must check the result.
            return ipg;
        }
    }
    /// <summary>
    /// 插件触发消息事件委托
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void PluginEventHanlder(object sender, PluginEventArgs e);
}
