/*
 * Reuses GDshuliang with only its panel name changed and the inherited isGeo flag set to true.
 */
using Sunny.UI;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;


namespace SeldaTec.MapTools.Conditions.Statistics
{
    /// <summary>
    /// 区域管点数量统计
    /// </summary>
    public partial class GDshuliangQY : GDshuliang
    {
        public GDshuliangQY()
        {
            ConditionPanelName = "区域管点数量统计";
            // The flag is set before InitializeComponent runs.
            isGeo = true;
            InitializeComponent();

        }
    }
}
