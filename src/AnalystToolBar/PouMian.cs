/*
 * A toolbar for profile analysis along a chain of consecutive pipes. Once loaded, it switches the
 * map to point selection and appends each single pipe the user clicks to dtSelect. It clears the
 * whole chain whenever the new pipe's qsdh differs from the previous pipe's zddh. The button looks
 * up the point record for each pipe's qsdh, plus the last pipe's zddh. If exactly one more point
 * row than pipes results, it shows them in an AnalystResultPouDuanMian dialog and closes the
 * toolbar. AfterClose removes the selection handler that OnLoad attached.
 */
using Sunny.UI;
using SuperMap.Data;
using SuperMap.Mapping;
using SuperMap.UI;
using System;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    public class PouMian : BasicToolBar
    {
        /// <summary>
        /// The ordered chain of selected pipes, where each row's zddh equals the next row's qsdh.
        /// It is created in OnLoad, which the button handler depends on.
        /// </summary>
        private System.Data.DataTable dtSelect;

        public PouMian()
        {
            this.ConditionPanelName = "剖面分析";

            ToolStripButton Analyst = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                Text = "开始分析",
                Name = "Analyst",
                AutoToolTip = false
            };
            ToolStrip.Items.Add(Analyst);
            Analyst.Click += AnalystToolStripButton_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            ComsStatic.SetLayersIsSelectableFalse(ComsStatic.gsGuanXian.Name, true);
            // The matching removal is in AfterClose; without it, the handler would stay attached
            // to the map control after the toolbar closes.
            this.MapControl.GeometrySelectChanged += MapControl_GeometrySelectChanged;
            this.MapControl.Action = SuperMap.UI.Action.SelectPoint;

            // The table is recreated on every load, so any earlier chain is discarded.
            dtSelect = new System.Data.DataTable();
            dtSelect.Columns.Add("smid");
            dtSelect.Columns.Add("qsdh");
            dtSelect.Columns.Add("zddh");
            dtSelect.Columns.Add("gj");
            dtSelect.Columns.Add("cd");
        }

        private void MapControl_GeometrySelectChanged(object sender, GeometrySelectChangedEventArgs e)
        {
            Selection[] selections = MapControl.Map.FindSelection(true);
            // Accepts only one selection set holding one object from the pipe dataset. Anything
            // else shows an error tip and leaves dtSelect unchanged.
            if (selections.Length != 1 || selections[0].Count != 1 || selections[0].Dataset.Name != ComsStatic.gsGuanXian.Name)
            {
                UIMessageTip.ShowError("请选择一根需要分析的管线", 1000, false);
                return;
            }
            // The filter also requires enabled=1 and non-null qsdh and zddh. A pipe failing any of
            // these gives a count other than 1 and goes to the else branch.
            Recordset recordset = ComsStatic.QueryRecordset(ComsStatic.gsGuanXian, $" enabled=1 and smid={selections[0][0]} AND qsdh is not null AND zddh is not null ", new string[] { "smid", "qsdh", "zddh", "gj", "cd" });
            if (recordset.RecordCount == 1)
            {
                System.Data.DataRow dr = dtSelect.NewRow();
                dr["smid"] = recordset.GetFieldValue("smid");
                dr["qsdh"] = recordset.GetFieldValue("qsdh");
                dr["zddh"] = recordset.GetFieldValue("zddh");
                dr["gj"] = recordset.GetFieldValue("gj");
                dr["cd"] = recordset.GetFieldValue("cd");
                ComsStatic.RecordsetDispose(recordset);
                dtSelect.Rows.Add(dr);

                // Only the last two rows are compared. Example: with A→B already chosen, B→C is
                // kept, but C→D clears the whole chain, including the new row.
                if (dtSelect.Rows.Count > 1)
                {
                    string end1 = dtSelect.Rows[dtSelect.Rows.Count - 2]["zddh"].ToString();
                    string sta2 = dtSelect.Rows[dtSelect.Rows.Count - 1]["qsdh"].ToString();
                    if (end1 != sta2)
                    {
                        dtSelect.Rows.Clear();
                        UIMessageTip.ShowError("当前选择管线的不是连续管线，请重新选择", 1000, false);
                        return;
                    }
                }
            }
            else
            {
                // A failed lookup clears the whole chain, not just the current pick.
                ComsStatic.RecordsetDispose(recordset);
                dtSelect.Rows.Clear();
                UIMessageTip.ShowError("当前选择管线的信息错误，请重新选择！", 1000, false);
            }
        }

        private void AnalystToolStripButton_Click(object sender, EventArgs e)
        {
            if (dtSelect.Rows.Count == 0)
            {
                UIMessageTip.ShowError($"请先选择需要分析的管线信息，仅可以选择连续的管线！", 1000, false);
                return;
            }
            System.Data.DataTable dt = new System.Data.DataTable
            {
                TableName = "DuanMianAnalystResult"
            };
            // Only dmgc, gdgc, gdms and xLeft are typed as double. The columns x, y, ygd and xLeft
            // are never filled here.
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "dmgc", Caption = "地面高程(M)", DataType = System.Type.GetType("System.Double") });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "gdgc", Caption = "管顶高程(M)", DataType = System.Type.GetType("System.Double") });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "gdms", Caption = "管点埋深(M)", DataType = System.Type.GetType("System.Double") });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "gxgj", Caption = "管线管径(MM)" });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "gxcd", Caption = "管线长度(M)" });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "gxSMID", Caption = "管线ID" });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "gdSMID", Caption = "管点ID" });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "x", Caption = "X坐标" });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "y", Caption = "Y坐标" });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "ygd", Caption = "管顶Y坐标" });
            dt.Columns.Add(new System.Data.DataColumn() { ColumnName = "xLeft", Caption = "X坐标向左偏移", DataType = Type.GetType("System.Double") });

            // A single recordset variable is reused, and each previous query is disposed before
            // the next one runs.
            Recordset recordset = null;
            foreach (System.Data.DataRow dr in dtSelect.Rows)
            {
                ComsStatic.RecordsetDispose(recordset);
                // Looks up the point whose bsm equals the pipe's qsdh. Single quotes are doubled
                // so an id containing one stays inside the literal.
                recordset = ComsStatic.QueryRecordset(ComsStatic.gsGuanDian, $" bsm ='{dr["qsdh"].ToString().Replace("'", "''")}' ");
                if (recordset.RecordCount == 1)
                {
                    recordset.MoveFirst();
                    System.Data.DataRow drA = dt.NewRow();
                    drA["dmgc"] = recordset.GetFieldValue("dmgc");
                    drA["gdms"] = recordset.GetFieldValue("ms");
                    // Example: dmgc 12.5 and ms 1.8 give gdgc 10.7. Each value goes through
                    // StringToDouble with -1 as the second argument.
                    drA["gdgc"] = ComsStatic.StringToDouble(drA["dmgc"], -1) - ComsStatic.StringToDouble(drA["gdms"], -1);
                    drA["gxgj"] = dr["gj"];
                    drA["gxcd"] = dr["cd"];
                    drA["gxSMID"] = dr["smid"];
                    drA["gdSMID"] = recordset.GetFieldValue("smid");
                    dt.Rows.Add(drA);
                }
                // The last pipe also adds its zddh point, so n pipes produce n+1 point rows. That
                // end row carries the last pipe's gj, cd and smid.
                if (dtSelect.Rows.IndexOf(dr) == dtSelect.Rows.Count - 1)
                {
                    ComsStatic.RecordsetDispose(recordset);
                    recordset = ComsStatic.QueryRecordset(ComsStatic.gsGuanDian, $" bsm ='{dr["zddh"].ToString().Replace("'", "''")}' ");
                    if (recordset.RecordCount == 1)
                    {
                        recordset.MoveFirst();
                        System.Data.DataRow dEnd = dt.NewRow();
                        dEnd["dmgc"] = recordset.GetFieldValue("dmgc");
                        dEnd["gdms"] = recordset.GetFieldValue("ms");
                        dEnd["gdgc"] = ComsStatic.StringToDouble(dEnd["dmgc"], -1) - ComsStatic.StringToDouble(dEnd["gdms"], -1);
                        dEnd["gxgj"] = dr["gj"];
                        dEnd["gxcd"] = dr["cd"];
                        dEnd["gxSMID"] = dr["smid"];
                        dEnd["gdSMID"] = recordset.GetFieldValue("smid");
                        dt.Rows.Add(dEnd);
                    }
                }
            }
            // Any lookup that does not return exactly one record leaves fewer rows. Example: three
            // pipes must give four rows before the dialog opens.
            if (dt.Rows.Count == dtSelect.Rows.Count + 1)
            {
                ComsStatic.RecordsetDispose(recordset);
                AnalystResultPouDuanMian analyst = new AnalystResultPouDuanMian(dt, "poumian");
                // ShowDialog blocks until the dialog closes, and only then does the toolbar close.
                analyst.ShowDialog();
                this.CloseToolBar();
            }
            else
            {
                // dtSelect is left as it is on failure, so the chain the user picked remains.
                ComsStatic.RecordsetDispose(recordset);
                UIMessageTip.ShowError("构建查询结果失败，请重新选择连续的管线进行分析", 1000, false);
            }
        }
        public override void AfterClose()
        {
            this.MapControl.GeometrySelectChanged -= MapControl_GeometrySelectChanged;
            base.AfterClose();
        }
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "ToolsConditions";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
