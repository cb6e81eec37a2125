/*
 * Loads a plug-in named by the first argument, then prints its name and the result of running it
 * on the second argument.
 */
using System;
using CalleTec.Plugins;

namespace CalleTec.Example
{
    // 示例宿主程序：按名称加载 Plugins 文件夹中的插件并运行
    class Program
    {
        static void Main(string[] args)
        {
            IPlugin plugin = PluginFactory.CreatePlugin(args[0]);
            // Null means no plug-in was found, so the program stops before using it.
            if (plugin == null)
            {
                Console.WriteLine("No plug-in found in " + args[0]);
                return;
            }
            Console.WriteLine(plugin.Name);
            Console.WriteLine(plugin.Run(args[1]));
        }
    }
}
