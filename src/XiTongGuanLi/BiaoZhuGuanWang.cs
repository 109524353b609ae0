/*
 * Lets the user pick a layer and edit that layer's labelling configuration rows, which live in a
 * shared configuration dataset. OnLoad fills the layer combo box. Choosing a layer queries that
 * layer's rows into rd, first creating rows from a fixed field list if none exist, and binds them
 * to the grid. Selecting one grid row stores its SmID in _rdsmid and copies its values into the
 * edit boxes. Do writes the boxes back to that record, clears them and re-queries, so a layer and
 * then a row must be chosen first.
 */
using Sunny.UI;
using SuperMap.Data;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.XiTongGuanLi
{

    /// <summary>
    /// systemconfig 系统配置
    /// pzlx   ='标注字段配置'  gxlx='图层名'
    /// </summary>
    public partial class BiaoZhuGuanWang : ConditionPanel
    {
        /// <summary>
        /// Recordset for the current layer's configuration rows, shared by all handlers; it is
        /// disposed each time before it is replaced by a new query.
        /// </summary>
        Recordset rd = null;
        /// <summary>
        /// SmID of the grid row being edited; 0 means no row has been chosen, and Do refuses to run
        /// in that case.
        /// </summary>
        int _rdsmid = 0;

        /// <summary>
        /// 初始化创建操作界面
        /// </summary>
        public BiaoZhuGuanWang() : base()
        {
            ConditionPanelName = "管网标注字段配置";
            InitializeComponent();
            IsShowResultWindow = false;
        }


        /* 管网标注字段配置
        pzlx='标注字段配置' AND pzKey='字段名'
        gxlx='图层'
        pzValue='字段含义' 
        valueBefore='字段前缀'
        valueAfter='字段后缀'
        valueSort='字段标注的排序'
        valueEnable=是否可以启用，是否进行标注=1
        */


        #region==========页面加载 窗体初始化==============
        protected override void OnLoad(EventArgs e)
        {
            ComsStatic.BindUICombox(uicbxLayer,true);
        }
        #endregion

        #region=======图层选择后进行数据处理=========
        private void uicbxLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (DoListItem)uicbxLayer.SelectedItem;
            DatasetVector ds = ComsStatic.Datasource.Datasets[item.Key] as DatasetVector;
            // Single quotes in the name are doubled, so a name containing ' becomes '' and the
            // filter string stays valid; rows are sorted by valueSort ascending.
            var para = new QueryParameter
            {
                AttributeFilter = string.Format(" pzlx='标注字段配置' AND  gxlx='{0}' ", ds.Name.Replace("'", "''")),
                ResultFields = new string[] { "smid", "gxlx", "pzlx", "pzKey", "pzValue", "valueBefore", "valueAfter", "valueSort", "valueEnable" },
                OrderBy = new string[] { " valueSort asc " },
                CursorType = CursorType.Static
            };
            rd?.Dispose();
            rd = ComsStatic.dvConfig.Query(para);
            //如果该图层没有对应的配置数据，自动添加字段标注选项。
            if (rd.RecordCount == 0)
            {
                Recordset rdds = ds.GetRecordset(true, CursorType.Dynamic);
                FieldInfos fis = rdds.GetFieldInfos();
                // Each field name is wrapped in commas before matching, so a field "X" matches
                // ",x," while "XH" only matches ",xh,"; a bare "x" is never found inside "xh".
                string lowzd = ",x,y,fsw,xh,gg,cz,kj,gj,yl,ms,cd,name,address,".ToLower();
                foreach (FieldInfo info in fis)
                {
                    // System fields are skipped even if their names are in the list, and each
                    // matching field gets a row with labelling disabled (valueEnable 0).
                    if (!lowzd.Contains("," + info.Name.ToLower() + ",") || info.IsSystemField)
                        continue;
                    // Each new configuration record is created with a point geometry at (0,0);
                    // only its attribute fields carry the configuration.
                    rd.AddNew(new GeoPoint(0, 0));
                    rd.SetFieldValue("pzlx", "标注字段配置");
                    rd.SetFieldValue("gxlx", ds.Name);
                    rd.SetFieldValue("pzKey", info.Name);
                    rd.SetFieldValue("pzValue", info.Caption);
                    rd.SetFieldValue("valueEnable", 0);
                    rd.Update();
                }
                rdds.Dispose();

                rd.Dispose();
                // The query is run again so rd holds the newly added rows with their assigned
                // SmIDs, in valueSort order.
                rd = ComsStatic.dvConfig.Query(para);
            }
            //绑定视图
            uidgvPeiZhi.setUIDataGridView(rd.RecordsetToDataTable(false), null, ",pzlx,gxlx,pzKey,smid,");
            uidgvPeiZhi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        #endregion

        #region=========保存配置信息===========================
        public override object Do(DockPanel dockPanel = null)
        {
            if (_rdsmid == 0)
            {
                UIMessageTip.ShowError("请先选择需要操作的信息！");
                return null;
            }

            // SeekID fails if the stored SmID is not among the rows currently held in rd.
            if (rd.SeekID(_rdsmid))
            {
                rd.Edit();
                rd.SetFieldValue("valueBefore", uitbBefore.Text);
                rd.SetFieldValue("valueAfter", uitbAfter.Text);
                // Sort text is converted to an integer; the box allows at most two characters.
                rd.SetFieldValue("valueSort", uitbSort.Text.StringToInt());
                rd.SetFieldValue("valueEnable", uicbBiaoZhu.Checked ? 1 : 0);
                ComsStatic.ShowUIMessageTipOKorError(rd.Update(), "标注字段配置更改", "");
            }
            else
            {
                UIMessageTip.ShowError("信息在编辑选择时失败！");
            }
            // Inputs are cleared whether or not the update succeeded.
            uicbBiaoZhu.Checked = false;
            uitbSort.Text =
                uitbAfter.Text =
                uitbBefore.Text =
                    uitbZiduan.Text = "";

            var para = new QueryParameter
            {
                AttributeFilter = string.Format(" pzlx='标注字段配置' AND  gxlx='{0}' ", (uicbxLayer.SelectedItem as DoListItem).Key?.Replace("'", "''")),
                ResultFields = new string[] { "smid", "gxlx", "pzlx", "pzKey", "pzValue", "valueBefore", "valueAfter", "valueSort", "valueEnable" },
                OrderBy = new string[] { " valueSort asc " },
                CursorType = CursorType.Static
            };

            rd.Dispose();
            // The query is run again so the grid shows the saved values in their new sort order.
            rd = ComsStatic.dvConfig.Query(para);

            //绑定视图
            uidgvPeiZhi.DataSource = rd.RecordsetToDataTable(false);
            return null;
        }
        #endregion

        #region=========管理列表显示页面事件设置==========
        private void uidgvPeiZhi_SelectIndexChange(object sender, int index)
        {
            // Nothing happens unless exactly one row is selected.
            if (uidgvPeiZhi.SelectedRows == null || uidgvPeiZhi.SelectedRows.Count != 1)
                return;
            _rdsmid = uidgvPeiZhi.SelectedRows[0].Cells["SmID"].Value.StringToInt();
            if (_rdsmid != 0 && rd.SeekID(_rdsmid))
            {
                uitbZiduan.Text = rd.GetFieldValue("pzValue")?.ToString();
                uitbBefore.Text = rd.GetFieldValue("valueBefore")?.ToString();
                uitbAfter.Text = rd.GetFieldValue("valueAfter")?.ToString();
                uitbSort.Text = rd.GetFieldValue("valueSort")?.ToString();
                // Any nonzero valueEnable ticks the box.
                uicbBiaoZhu.Checked = rd.GetFieldValue("valueEnable").StringToInt() == 0 ? false : true;
            }
            else
            {
                UIMessageTip.ShowError("信息错误！");
            }
        }


        /// <summary>
        /// After binding, valueEnable 0 is shown as blank and 1 as "标注"; other values stay as they
        /// are. A cell just blanked from 0 no longer reads "1", so the second check leaves it
        /// alone.
        /// </summary>
        private void uidgvPeiZhi_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < uidgvPeiZhi.Rows.Count; i++)
            {
                if (uidgvPeiZhi.Rows[i].Cells["valueEnable"].Value.ToString() == "0")
                    uidgvPeiZhi.Rows[i].Cells["valueEnable"].Value = "";
                if (uidgvPeiZhi.Rows[i].Cells["valueEnable"].Value.ToString() == "1")
                    uidgvPeiZhi.Rows[i].Cells["valueEnable"].Value = "标注";
            }
        }
        #endregion

    }
}
