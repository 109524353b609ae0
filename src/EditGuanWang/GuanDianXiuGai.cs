/*
 * Shows the attributes of one selected point feature in a form, then either writes the edited
 * values back or deletes the point when Do runs. OnLoad makes the line layer unselectable, hooks
 * GeometrySelected and switches the map into selection mode. Each accepted selection loads the
 * feature's record into rd and copies its fields into the boxes. Do needs rd to hold one record,
 * finds the record with the same bsm in gsGuanDian, and deletes or updates it depending on
 * isDelete. It then clears the selection, rd and the boxes, so a new selection is needed before
 * the next Do.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using SuperMap.Data;
using SuperMap.Mapping;

using Sunny.UI;

using SeldaTec.MapBasic.Conditions;
using SeldaTec.MapBasic;
using SeldaTec.Commons;

namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    /// <summary>
    /// 功能：用户选择一个管点要素后，用表单展示管点信息。并允许用户编辑。
    /// </summary>
    public partial class GuanDianXiuGai : ConditionPanel
    {
        /// <summary>
        /// 当前选中的选择集
        /// </summary>
        Selection[] _selection;

        public GuanDianXiuGai()
        {
            //窗口
            ConditionPanelName = "管点属性修改";
            InitializeComponent();

            this.SetSize(500, 500);

            this.IsShowResultWindow = false;//不需要展示地图查询窗口。
        }

        //操作的记录集
        Recordset rd = null;

        /// <summary>
        /// When true, Do deletes the selected point instead of saving the form's values.
        /// </summary>
        public bool isDelete = false;
        protected override void OnLoad(EventArgs e)
        {
            //管线禁用选择
            ComsStatic.SetLayersIsSelectableFalse(ComsStatic.gsGuanXian.Name, false);

            //选中要素事件
            this.MapControl.GeometrySelected += MapControl_GeometrySelected;

            //启用选中要素操作
            this.MapControl.Action = SuperMap.UI.Action.Select2;
        }

        private void MapControl_GeometrySelected(object sender, SuperMap.UI.GeometrySelectedEventArgs e)
        {
            // Passing true gathers the selections of every layer, so a pick spread over two layers
            // yields two entries.
            _selection = this.MapControl.Map.FindSelection(true);

            // Rejects an empty pick, picks on several layers and several features on one layer. rd
            // and the boxes then keep whatever the previous accepted pick loaded.
            if (_selection.Length != 1 || _selection[0].Count != 1)
            {
                UIMessageTip.ShowError("仅可以选择一个管点进行操作", 1000);
                return;
            }

            rd = _selection[0].ToRecordset();

            // Places the cursor on the single record so the field reads below return its values.
            rd.MoveFirst();
            uitb_fldm.Text = rd.GetString("fldm");
            uitb_bsm.Text = rd.GetString("bsm");
            uitb_wth.Text = rd.GetString("wth");
            uitb_ssbh.Text = rd.GetString("ssbh");
            uitb_fsw.Text = rd.GetString("fsw");
            uitb_tz.Text = rd.GetString("tz");
            uitb_xh.Text = rd.GetString("xh");
            uitb_gg.Text = rd.GetString("gg");
            uitb_cz.Text = rd.GetString("cz");
            uitb_gj.Text = rd.GetString("gj");
            uitb_kj.Text = rd.GetString("kj");
            uitb_yl.Text = rd.GetString("yl");
            uitb_dmgc.Text = rd.GetString("dmgc");
            uitb_ms.Text = rd.GetString("ms");
            uitb_msfs.Text = rd.GetString("msfs");
            // The date picker receives the stored value as raw text. Do parses that text back into
            // a date.
            uidp_msrq.Text = rd.GetString("msrq");
            uitb_dzms.Text = rd.GetString("dzms");
            uitb_qsdw.Text = rd.GetString("qsdw");
            uitb_tcdw.Text = rd.GetString("tcdw");
            uitb_bz.Text = rd.GetString("bz");
        }




        /// <summary>
        /// 执行功能
        /// </summary>
        /// <returns>返回交互结果值</returns>
        public override object Do(DockPanel dockPanel = null)
        {
            // rd is null before any accepted pick and again after a finished Do.
            if (null == rd || rd.RecordCount != 1)
            {
                UIMessageTip.ShowError("仅可以选择一个管点进行操作", 1000);
                return false;
            }

            //修改。
            string bsm = rd.GetFieldValue("bsm").ToString();
            string fldm = rd.GetFieldValue("fldm").ToString();
            // Doubles single quotes so bsm stays inside the quoted SQL literal; for example, a'b
            // becomes a''b.
            string bsmSql = bsm.Replace("'", "''");

            // rd comes from the layer's dataset, while rdg is the matching record in gsGuanDian. A
            // dynamic cursor is used so that record can be edited or deleted, and exactly one
            // match is required.
            var rdg = ComsStatic.gsGuanDian.Query($" bsm='{bsmSql}' ", CursorType.Dynamic);
            if (null == rdg || rdg.RecordCount != 1)
            {
                UIMessageTip.ShowError("管点信息错误", 1000);
                ComsStatic.RecordsetDispose(rdg);
                return false;
            }
            if (isDelete)
            {
                //删除
                //在管线数据集中搜索一下。
                var rdXian = ComsStatic.gsGuanXian.Query($" qsdh='{bsmSql}' or zddh='{bsmSql}' ", CursorType.Static);
                // A point named as qsdh or zddh by any line record is kept, so no line is left
                // pointing at a missing point.
                if(rdXian.RecordCount > 0)
                {
                    UIMessageTip.ShowError("当前管点在管线中用到，禁止删除", 2000);
                    ComsStatic.RecordsetDispose(rdXian);
                    ComsStatic.RecordsetDispose(rdg);
                    return false;
                }
                ComsStatic.RecordsetDispose(rdXian);


                // The layer record in rd is deleted only after the gsGuanDian delete succeeds. The
                // outcome of each delete is logged separately.
                if (rdg.Delete())
                {
                    LogHelper.Info($"管点删除-删除总表管点成功！删除的标识码是{bsm}。");

                    if(rd.Delete())
                    {
                        ComsStatic.ShowOKLog(fldm + "删除成功", $"管点删除-删除分表管点成功！{bsm}。");
                    }
                    else{
                        ComsStatic.ShowErrorLog(fldm + "删除成功", $"管点删除-删除分表管点失败！{bsm}。");
                    }
                }
                else
                {
                    ComsStatic.ShowErrorLog(fldm + "删除失败", $"{bsm}");
                }
            }
            else
            {
                // fldm and bsm are not written, since their boxes are read-only.
                rdg.Edit();
                rdg.SetFieldValue("wth", uitb_wth.Text);
                rdg.SetFieldValue("ssbh", uitb_ssbh.Text);
                rdg.SetFieldValue("fsw", uitb_fsw.Text);
                rdg.SetFieldValue("tz", uitb_tz.Text);
                rdg.SetFieldValue("xh", uitb_xh.Text);
                rdg.SetFieldValue("gg", uitb_gg.Text);
                rdg.SetFieldValue("cz", uitb_cz.Text);
                // gj is stored as Int16. yl, dmgc and ms go through StringToDouble with -1 as the
                // second argument.
                rdg.SetFieldValue("gj", ComsStatic.StringToInt16(uitb_gj.Text));
                rdg.SetFieldValue("kj", uitb_kj.Text);
                rdg.SetFieldValue("yl", ComsStatic.StringToDouble(uitb_yl.Text, -1));
                rdg.SetFieldValue("dmgc", ComsStatic.StringToDouble(uitb_dmgc.Text, -1));
                rdg.SetFieldValue("ms", ComsStatic.StringToDouble(uitb_ms.Text, -1));
                rdg.SetFieldValue("msfs", uitb_msfs.Text);
                // An empty date box leaves msrq unchanged instead of failing in
                // Convert.ToDateTime.
                if (!string.IsNullOrEmpty(uidp_msrq.Text))
                    rdg.SetFieldValue("msrq", Convert.ToDateTime(uidp_msrq.Text));
                rdg.SetFieldValue("dzms", uitb_dzms.Text);
                rdg.SetFieldValue("qsdw", uitb_qsdw.Text);
                rdg.SetFieldValue("tcdw", uitb_tcdw.Text);
                rdg.SetFieldValue("bz", uitb_bz.Text);
                if (rdg.Update())
                {
                    ComsStatic.ShowOKLog(fldm + "修改成功", bsm);

                    //同步修改右侧的记录集。
                    var dataset = this.rd.Dataset;

                    // Keeps rd's dataset in step with gsGuanDian by removing every record with
                    // this bsm. The updated rdg is appended only if that delete succeeds.
                    if (dataset.Query($" bsm ='{bsmSql}' ", CursorType.Dynamic).Delete())
                        dataset.Append(rdg);
                }
                else
                {
                    ComsStatic.ShowErrorLog(fldm + "修改失败", bsm);
                }
            }

            ComsStatic.RecordsetDispose(rdg);

            // With rd set to null, a repeated Do is refused until the user picks a point again.
            _selection[0].Clear();
            rd = null;

            MapControl.Map.Refresh();


            uitb_fldm.Text = "";
            uitb_bsm.Text = "";
            uitb_wth.Text = "";
            uitb_ssbh.Text = "";
            uitb_fsw.Text = "";
            uitb_tz.Text = "";
            uitb_xh.Text = "";
            uitb_gg.Text = "";
            uitb_cz.Text = "";
            uitb_gj.Text = "";
            uitb_kj.Text = "";
            uitb_yl.Text = "";
            uitb_dmgc.Text = "";
            uitb_ms.Text = "";
            uitb_msfs.Text = "";
            uidp_msrq.Text = "";
            uitb_dzms.Text = "";
            uitb_qsdw.Text = "";
            uitb_tcdw.Text = "";
            uitb_bz.Text = "";

            // Finished runs return null, while refused runs return false.
            return null;
        }

        public override void AfterClose()
        {
            // Unhooking stops a closed panel from reacting to later map selections.
            this.MapControl.GeometrySelected -= MapControl_GeometrySelected;

            ComsStatic.RecordsetDispose(rd);

            base.AfterClose();
        }
    }
}
