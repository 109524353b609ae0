/*
 * Merges two selected pipes into one straight pipe. The preview button reads the start node id of
 * the first selected feature and the end node id of the second. It looks both up in the node
 * dataset and draws a two-point line between them. Do inserts that line as a new pipe carrying
 * both ids and deletes the two selected pipes, undoing recorded edits on failure. The designer's
 * cancel button resets both ids and the selection.
 */
using SuperMap.Data;
using SuperMap.Mapping;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.Commons;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    public partial class GuanXianHeBing :ConditionPanel
    {
        /// <summary>
        /// Recordset of the two selected pipes, filled by the preview; Do deletes its records.
        /// </summary>
        Recordset rdSelect = null;

        /// <summary>
        /// "未确认" is the unset value; when both ids still hold it they are equal, so Do refuses.
        /// </summary>
        string _qsdh_new = "未确认";
        string _zddh_new = "未确认";
        GeoLine _geoLine = null;

        public GuanXianHeBing()
        {
            ConditionPanelName = "管线合并";
          
            InitializeComponent();
            this.SetSize(300, 200);
            this.IsShowResultWindow = false;
        }



        protected override void OnLoad(EventArgs e)
        {
            ComsStatic.SetLayersIsSelectableFalse(ComsStatic.gsGuanXian.Name, true);
        }


        private void uiButton1_Click(object sender, EventArgs e)
        {
            Selection[] tSelections = base.MapControl.Map.FindSelection(true);
            // Needs exactly one selection holding exactly two features; otherwise any partial
            // selection is cleared.
            if (tSelections.Length!=1 ||tSelections[0].Count!=2)//只能选中两个线地物时
            {
                Sunny.UI.UIMessageTip.ShowError("依次选择需要合并的两根管线");
                if (tSelections.Length > 0) tSelections[0].Clear();
                return;
            }
            // The earlier preview's line is dropped, so Do refuses until this preview completes.
            _geoLine = null;
            rdSelect =tSelections[0].ToRecordset();
            // The first selected feature gives the merged pipe's start node.
            rdSelect.SeekID(tSelections[0][0]);
            _qsdh_new = rdSelect.GetString("qsdh");
            // Single quotes in the id are doubled so the bsm filter stays a valid string literal;
            // exactly one node must match.
            Recordset rd = ComsStatic.gsGuanDian.Query($" bsm = '{_qsdh_new?.Replace("'", "''")}' ", CursorType.Static);
            if (rd.RecordCount != 1) {
                Sunny.UI.UIMessageTip.ShowError("无法找到管线起始点号的管点信息");
                ComsStatic.RecordsetDispose(rd);
                return;
            }
            Point2D _qd= new Point2D(rd.GetDouble("x"), rd.GetDouble("y"));
            ComsStatic.RecordsetDispose(rd);

            // The second selected feature gives the merged pipe's end node.
            rdSelect.SeekID(tSelections[0][1]);
            _zddh_new = rdSelect.GetString("zddh");
            rd = ComsStatic.gsGuanDian.Query($" bsm = '{_zddh_new?.Replace("'", "''")}' ", CursorType.Static);
            if (rd.RecordCount != 1) {
                Sunny.UI.UIMessageTip.ShowError("无法找到管线终点点号的管点信息");
                ComsStatic.RecordsetDispose(rd);
                return;
            }
            Point2D _zd = new Point2D(rd.GetDouble("x"), rd.GetDouble("y"));
            ComsStatic.RecordsetDispose(rd);

            Point2Ds pts = new Point2Ds();
            pts.Add(_qd);
            pts.Add(_zd);
            // Only the two outer nodes are joined; the vertices of the original lines and their
            // shared node are not kept.
            _geoLine = new GeoLine(pts);
            _geoLine.Style = ComsStatic.geoStyle_Red_1mm_OpaqueRate;
            base.MapControl.Map.TrackingLayer.Clear();
            base.MapControl.Map.TrackingLayer.Add(_geoLine, "geoLineNew");
            base.MapControl.Map.RefreshTrackingLayer();
        }


        public override object Do(DockPanel dockPanel = null)
        {
            // Refuses when the start and end ids are equal or no preview line exists.
            if (_qsdh_new==_zddh_new || _geoLine==null)
            {
                Sunny.UI.UIMessageTip.ShowError("未执行合并管线操作");
                return false;
            }
            EditHistory _editHistory = new EditHistory();
            try {
                //插入新的管线记录
                Recordset rd = ComsStatic.gsGuanXian.GetRecordset(true, CursorType.Dynamic);
                rd.AddNew(_geoLine);
                _editHistory.Add(EditType.AddNew, rd, false);
                _editHistory.Add(EditType.Modify, rd, false);
                rd.Edit();
                rd.SetFieldValue("qsdh", _qsdh_new);
                rd.SetFieldValue("zddh", _zddh_new);
                rd.SetFieldValue("lrrq", DateTime.Now.ToLocalTime());
                rd.SetFieldValue("cd", ComsStatic.StringToDouble(_geoLine.Length, 2));
                rd.SetFieldValue("shape_length", _geoLine.Length);
                // The new objectid is the current maximum plus one, and bsm is the dataset name
                // followed by that number.
                int _id = ComsStatic.GetMaxValueInt(ComsStatic.gsGuanXian, "OBJECTID") + 1;
                rd.SetFieldValue("objectid", _id);
                rd.SetFieldValue("fldm", ComsStatic.dvGXCaption);
                rd.SetFieldValue("bsm", ComsStatic.dvGXDatasetName + _id.ToString());
                rd.SetFieldValue("cqbh", "管线合并");
                if (rd.Update())
                {
                    ComsStatic.RecordsetDispose(rd);
                    Commons.LogHelper.Info($"管线合并-新增合并后管线成功！新增的OBJECTID是{_id}。");
                }
                else
                {
                    ComsStatic.EditHistoryUndo(_editHistory);
                    ComsStatic.ShowErrorLog("新增合并后的管线操作失败", "");
                    return false;
                }

                //删除前两根管线
                rdSelect.MoveFirst();
                while (!rdSelect.IsEOF)
                {
                    _editHistory.Add(EditType.Delete, rdSelect, true);
                    if (rdSelect.Delete())
                    {
                        Commons.LogHelper.Info($"管线合并-删除原管线成功！smid={rdSelect.GetID()}的管线");
                    }
                    else
                    {
                        ComsStatic.EditHistoryUndo(_editHistory);
                        ComsStatic.ShowErrorLog("原管线删除操作失败", "");
                        return false;
                    }
                }
                ComsStatic.RecordsetDispose(rdSelect);
                ComsStatic.ShowOKLog("操作成功", $"新增管线{_id}");
            } catch {
                // Any exception undoes the new pipe and any deletions recorded so far.
                ComsStatic.EditHistoryUndo(_editHistory);
                ComsStatic.ShowErrorLog("管线合并失败！", "");
                return false;
            } 
            return true;
        }
    }
}
