/*
 * Lists the map's non-empty vector layers for the user to tick. A layer list is kept parallel to
 * the check list, so checked indices map back to Layer objects. LoadToVector fills both lists, and
 * single-select mode works by unchecking the other items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SuperMap.Data;
using SuperMap.Mapping;

namespace SeldaTec.MapBasic
{
    /// <summary>
    /// 图层选择面板：列出地图中有数据的矢量图层（点图层总是列出），多选为勾选列表，单选为列表。
    /// </summary>
    public class LayerWithDataListPanel : UserControl
    {
        private readonly CheckedListBox list = new CheckedListBox { Name = "lbLayers", Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        /// <summary>
        /// Holds each layer at the same index as its caption in list; SelectLayers relies on that.
        /// </summary>
        private readonly List<Layer> layers = new List<Layer>();
        private bool multiSelect;

        public LayerWithDataListPanel()
        {
            Dock = DockStyle.Fill;
            Controls.Add(list);
            list.ItemCheck += (s, e) =>
            {
                // In single-select mode, checking one item unchecks the others. Those
                // SetItemChecked calls raise ItemCheck with Unchecked and return here, and
                // unchecking the only checked item leaves none checked.
                if (multiSelect || e.NewValue != CheckState.Checked) return;
                for (int i = 0; i < list.Items.Count; i++) if (i != e.Index) list.SetItemChecked(i, false);
            };
        }

        /// <summary>填充图层：点图层总是列出，includeLines、includeRegions 加入线、面图层；multiSelect 为否时只能选一个。</summary>
        public void LoadToVector(bool multiSelect, bool includeLines, bool includeRegions)
        {
            this.multiSelect = multiSelect;
            layers.Clear();
            list.Items.Clear();
            foreach (Layer layer in ComsStatic.MapLayers)
            {
                DatasetType type = layer.Dataset.Type;
                // Layers whose dataset is not vector or has no records are skipped, even when
                // their type matches.
                if (!(layer.Dataset is DatasetVector dv) || dv.RecordCount == 0) continue;
                if (type == DatasetType.Point || (includeLines && type == DatasetType.Line) || (includeRegions && type == DatasetType.Region))
                {
                    layers.Add(layer);
                    list.Items.Add(layer.Caption);
                }
            }
        }

        /// <summary>勾选的图层，按列表顺序</summary>
        public List<Layer> SelectLayers => list.CheckedIndices.Cast<int>().Select(i => layers[i]).ToList();
    }
}
