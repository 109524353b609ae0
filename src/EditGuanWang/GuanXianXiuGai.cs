/*
 * Lets the user pick a single pipe on the map, shows its attributes in the form's text boxes, and
 * on Do edits, deletes or disables that record. OnLoad subscribes to the map's GeometrySelected
 * event and switches the map into a selection action. The selection handler loads the picked
 * feature's recordset into rd. Do works on rd, then clears the selection and the form, so each Do
 * needs a fresh pick first. AfterClose unsubscribes and disposes rd.
 */
using System;
using System.Windows.Forms;
using SuperMap.Data;
using SuperMap.Mapping;
using SuperMap.UI;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using WeifenLuo.WinFormsUI.Docking;

namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    public partial class GuanXianXiuGai : ConditionPanel
    {
        /// <summary>
        /// Map selection taken on the last GeometrySelected; after any Do, its first entry is
        /// cleared.
        /// </summary>
        Selection[] _selection = null;
        /// <summary>
        /// Recordset of the one selected pipe, or null when no valid pick is pending; the handler
        /// and AfterClose dispose it.
        /// </summary>
        Recordset rd = null;
        /// <summary>
        /// Chooses Do's action: 0 writes the form fields, 1 deletes the record, 2 sets "enabled" to
        /// 0. Any other value writes nothing but still clears the selection and the form.
        /// </summary>
        public int statusPat = 0;
        public GuanXianXiuGai() : base()
        {
            this.ConditionPanelName = "管线属性修改";
            InitializeComponent();
            this.IsShowResultWindow = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            ComsStatic.SetLayersIsSelectableFalse(ComsStatic.gsGuanXian.Name, true);

            this.MapControl.GeometrySelected +=new GeometrySelectedEventHandler(MapControl_GeometrySelected);
            this.MapControl.Action = SuperMap.UI.Action.Select2;
        }

        private void MapControl_GeometrySelected(object sender, SuperMap.UI.GeometrySelectedEventArgs e)
        {
            _selection = this.MapControl.Map.FindSelection(true);
            // Anything other than exactly one geometry in one layer is refused here, before rd is
            // touched, so an earlier valid pick stays loaded.
            if (_selection.Length != 1 || _selection[0].Count != 1)
            {
                Sunny.UI.UIMessageTip.ShowError("仅可以选择一根管线进行操作");
                return;
            }
            // The previous recordset is disposed before it is replaced by the new pick.
            ComsStatic.RecordsetDispose(rd);
            rd = _selection[0].ToRecordset();
            // A single geometry from another layer is refused and dropped, so a following Do
            // refuses too.
            if (rd.Dataset.Name != ComsStatic.gsGuanXian.Name)
            {
                Sunny.UI.UIMessageTip.ShowError("仅可以选择供水管线图层！");
                ComsStatic.RecordsetDispose(rd);
                rd = null;
                return;
            }
            rd.MoveFirst();
            uitb_bsm.Text = rd.GetString("bsm");
            uitb_zcbh.Text = rd.GetString("zcbh");
            uitbGdbh.Text = rd.GetString("gdbh");
            uitb_tz.Text = rd.GetString("tz");
            uitb_cz.Text = rd.GetString("cz");
            uitb_gj.Text = rd.GetString("gj");
            uitb_yl.Text = rd.GetString("yl");
            uitb_cd.Text = rd.GetFieldValue("cd").ToString();
            uitb_msfs.Text = rd.GetString("msfs");
            uidp_msrq.Text = rd.GetString("msrq");
            uitb_dzms.Text = rd.GetString("dzms");
            uitb_qsdw.Text = rd.GetString("qsdw");
            uitb_tcdw.Text = rd.GetString("tcdw");
            uitb_bz.Text = rd.GetString("bz");
        }

        public override object Do(DockPanel dockPanel = null)
        {
            // Refuses when there is no pending pick, including after a previous Do or a pick from
            // another layer.
            if (rd == null || rd.RecordCount != 1)
            {
                Sunny.UI.UIMessageTip.ShowError("仅可以选择一根管线进行操作");
                return false;
            }
            //管线废弃
            if (statusPat == 2)
            {
                rd.Edit();
                rd.SetFieldValue("enabled", 0);
                ComsStatic.ShowUIMessageTipOKorError(rd.Update(), "管线废弃", uitb_zcbh.Text);
            }
            //管线删除
            if (statusPat == 1)
            {
                ComsStatic.ShowUIMessageTipOKorError(rd.Delete(), "管线删除", uitb_zcbh.Text);
            }
            //管线修改
            if (statusPat == 0)
            {
                // The typed length must lie within 80%–120% of the geometry's shape_length. For
                // shape_length 100, values 80 to 120 pass and 130 is rejected. Text that fails to
                // convert becomes -1, which is rejected whenever shape_length is non-negative.
                double cd = ComsStatic.StringToDouble(uitb_cd.Text, -1);
                double len = rd.GetDouble("shape_length");
                if (cd > len * 1.2 || cd < len * 0.8)
                {
                    Sunny.UI.UIMessageTip.ShowError("请输入正确的管线长度");
                    return false;
                }
                rd.Edit();
                rd.SetFieldValue("zcbh", uitb_zcbh.Text);
                rd.SetFieldValue("gdbh", uitbGdbh.Text);
                rd.SetFieldValue("tz", uitb_tz.Text);
                rd.SetFieldValue("cz", uitb_cz.Text);
                rd.SetFieldValue("gj", ComsStatic.StringToInt16(uitb_gj.Text));
                rd.SetFieldValue("yl", ComsStatic.StringToDouble(uitb_yl.Text, -1));
                rd.SetFieldValue("cd", ComsStatic.StringToDouble(uitb_cd.Text, -1));
                rd.SetFieldValue("msfs", uitb_msfs.Text);
                // An empty date box leaves msrq unchanged instead of writing a value.
                if (!string.IsNullOrEmpty(uidp_msrq.Text))
                    rd.SetFieldValue("msrq", System.Convert.ToDateTime(uidp_msrq.Text));
                rd.SetFieldValue("dzms", uitb_dzms.Text);
                rd.SetFieldValue("qsdw", uitb_qsdw.Text);
                rd.SetFieldValue("tcdw", uitb_tcdw.Text);
                rd.SetFieldValue("bz", uitb_bz.Text);

                ComsStatic.ShowUIMessageTipOKorError(rd.Update(), "管线修改", uitb_zcbh.Text);
            }

            // Dropping the selection and rd makes a repeated Do refuse until the user picks a pipe
            // again.
            this._selection[0].Clear();
            rd = null;

            this.MapControl.Map.Refresh();
            uitb_bsm.Text = "";
            uitb_zcbh.Text = "";
            uitbGdbh.Text = "";
            uitb_tz.Text = "";
            uitb_cz.Text = "";
            uitb_gj.Text = "";
            uitb_yl.Text = "";
            uitb_cd.Text = "";
            uitb_msfs.Text = "";
            uidp_msrq.Text = "";
            uitb_dzms.Text = "";
            uitb_qsdw.Text = "";
            uitb_tcdw.Text = "";
            uitb_bz.Text = "";
            return null;
        }

        public override void AfterClose()
        {
            // Unsubscribing keeps the handler from running, and from touching rd, after the panel
            // has closed.
            this.MapControl.GeometrySelected -= MapControl_GeometrySelected;
            ComsStatic.RecordsetDispose(rd);
            base.AfterClose();
        }
    }
}
