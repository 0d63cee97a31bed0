// 替身：商业换肤引擎 Sunisoft.IrisSkin 的替身（无法从任何包源获得）。
// 只有窗体设计器用到的成员，不绘制任何皮肤，窗体保持系统默认外观。
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine(Component component)
        {
        }

        /// <summary>
        /// 序列号（替身中不使用）
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 皮肤文件（替身中不加载）
        /// </summary>
        public string SkinFile { get; set; }
    }
}
