using System.Drawing;
using Sunny.UI;
using SuperMap.UI;
using WeifenLuo.WinFormsUI.Docking;

namespace SeldaTec.MapBasic.Conditions
{
    /// <summary>
    /// 条件面板：由 ConditionPanelForm 承载，底部“确定”按钮执行 Do，返回的表格在结果窗口中展示。
    /// </summary>
    public class ConditionPanel : UIUserControl
    {
        /// <summary>当前类在条件菜单栏和窗口标题中显示的名称</summary>
        public string ConditionPanelName { get; set; } = "";

        /// <summary>主地图控件，面板加载前由宿主设置</summary>
        public MapControl MapControl { get; set; }

        /// <summary>是否在结果窗口中展示 Do 返回的表格</summary>
        public bool IsShowResultWindow { get; set; } = true;

        /// <summary>是否显示底部布局（确定按钮）</summary>
        public bool IsShowPanelFooter { get; set; } = true;

        /// <summary>窗口显示时是否自动点击确定按钮</summary>
        public bool IsLoadBtnOKClick { get; set; }

        /// <summary>SetSize 设置的界面大小，宿主窗口按它确定大小</summary>
        internal Size PanelSize { get; private set; }

        /// <summary>设置界面大小</summary>
        public void SetSize(int width, int height)
        {
            // PanelSize keeps the requested size apart from Size, which docking later changes.
            // ConditionPanelForm falls back to Size only while PanelSize is still empty.
            PanelSize = new Size(width, height);
            Size = PanelSize;
        }

        /// <summary>执行功能，返回交互结果：DataTable 或 List&lt;DataTable&gt; 展示结果，false 保持面板打开，true 关闭面板。</summary>
        public virtual object Do(DockPanel dockPanel = null) => null;

        /// <summary>主界面关闭面板时触发</summary>
        public virtual void AfterClose() => ComsStatic.ResetMap(MapControl);
    }
}
