using CalleTec.Plugins;
/********************************************************** 
 * 用户插件编写指南
 * 所有用户插件必须继承自 CalleTec.Plugins.IPlugin 接口，在该接口类中声明了插件必须的实现方法和属性
/*********************************************************/
namespace CalleTec.Plugins
{
	// 插件主类，这是 DLL 插件的入口
    public class SystemPlugin : IPlugin
    {
    	// 插件在系统中的显示名称
    	public string Name
		{
			get { return "系统接口"; }
		}
		// 插件的入口函数，接收传入的字符串参数，返回处理后的字符串
		public string Run(string str)
		{
			// A null str concatenates as empty in C#, so null input returns just the prefix.
			return "测试" + str;
		}
	}
}
