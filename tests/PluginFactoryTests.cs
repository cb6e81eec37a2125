/*
 * Checks the plug-in factory both ways: a plug-in loaded by file name reports its name and run
 * result, and a DLL without plug-in types yields null.
 */
using System;
using System.IO;
using Xunit;

namespace CalleTec.Plugins.Tests
{
    public class PluginFactoryTests
    {
        [Fact]
        public void LoadsAndRunsSystemPlugin()
        {
            IPlugin plugin = PluginFactory.CreatePlugin("SystemPlugin.dll");
            Assert.Equal("系统接口", plugin.Name);
            Assert.Equal("测试abc", plugin.Run("abc"));
        }

        [Fact]
        public void GivesNullWhenNoTypeIsAPlugin()
        {
            // CalleTec.Plugins.dll 中的类型都不是插件
            string path = Path.Combine(AppContext.BaseDirectory, "Plugins", "NoPlugin.dll");
            // Overwriting lets the test run again when a copy from an earlier run is still there.
            File.Copy(typeof(IPlugin).Assembly.Location, path, true);
            Assert.Null(PluginFactory.CreatePlugin("NoPlugin.dll"));
        }
    }
}
