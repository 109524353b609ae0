namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    partial class GuanDianXiuGai
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.uitb_fldm = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uitb_cz = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uitb_gj = new Sunny.UI.UITextBox();
            this.uitb_tcdw = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uitb_msfs = new Sunny.UI.UITextBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uitb_dzms = new Sunny.UI.UITextBox();
            this.uitb_tz = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uitb_qsdw = new Sunny.UI.UITextBox();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uitb_yl = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uitb_ms = new Sunny.UI.UITextBox();
            this.uidp_msrq = new Sunny.UI.UIDatePicker();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uitb_bz = new Sunny.UI.UITextBox();
            this.uitb_fsw = new Sunny.UI.UITextBox();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uitb_gg = new Sunny.UI.UITextBox();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uitb_xh = new Sunny.UI.UITextBox();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.uitb_kj = new Sunny.UI.UITextBox();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.uitb_dmgc = new Sunny.UI.UITextBox();
            this.uitb_wth = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uitb_ssbh = new Sunny.UI.UITextBox();
            this.uiLabel19 = new Sunny.UI.UILabel();
            this.uitb_bsm = new Sunny.UI.UITextBox();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.SuspendLayout();
            // 
            // uitb_fldm
            // 
            this.uitb_fldm.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_fldm.Enabled = false;
            this.uitb_fldm.FillColor = System.Drawing.Color.White;
            this.uitb_fldm.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_fldm.Location = new System.Drawing.Point(117, 5);
            this.uitb_fldm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_fldm.Maximum = 2147483647D;
            this.uitb_fldm.Minimum = -2147483648D;
            this.uitb_fldm.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_fldm.Name = "uitb_fldm";
            this.uitb_fldm.ReadOnly = true;
            this.uitb_fldm.Size = new System.Drawing.Size(120, 29);
            this.uitb_fldm.TabIndex = 2;
            this.uitb_fldm.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(21, 5);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(92, 23);
            this.uiLabel2.TabIndex = 2;
            this.uiLabel2.Text = "分类代码：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(21, 141);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(92, 23);
            this.uiLabel3.TabIndex = 4;
            this.uiLabel3.Text = "材质：";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_cz
            // 
            this.uitb_cz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_cz.FillColor = System.Drawing.Color.White;
            this.uitb_cz.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_cz.Location = new System.Drawing.Point(117, 141);
            this.uitb_cz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_cz.Maximum = 2147483647D;
            this.uitb_cz.MaxLength = 10;
            this.uitb_cz.Minimum = -2147483648D;
            this.uitb_cz.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_cz.Name = "uitb_cz";
            this.uitb_cz.Size = new System.Drawing.Size(120, 29);
            this.uitb_cz.TabIndex = 7;
            this.uitb_cz.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(254, 144);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(92, 23);
            this.uiLabel4.TabIndex = 6;
            this.uiLabel4.Text = "管径：";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_gj
            // 
            this.uitb_gj.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_gj.FillColor = System.Drawing.Color.White;
            this.uitb_gj.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_gj.Location = new System.Drawing.Point(350, 142);
            this.uitb_gj.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_gj.Maximum = 2147483647D;
            this.uitb_gj.MaxLength = 10;
            this.uitb_gj.Minimum = -2147483648D;
            this.uitb_gj.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_gj.Name = "uitb_gj";
            this.uitb_gj.Size = new System.Drawing.Size(120, 29);
            this.uitb_gj.TabIndex = 8;
            this.uitb_gj.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uitb_tcdw
            // 
            this.uitb_tcdw.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_tcdw.FillColor = System.Drawing.Color.White;
            this.uitb_tcdw.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_tcdw.Location = new System.Drawing.Point(117, 345);
            this.uitb_tcdw.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_tcdw.Maximum = 2147483647D;
            this.uitb_tcdw.MaxLength = 30;
            this.uitb_tcdw.Minimum = -2147483648D;
            this.uitb_tcdw.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_tcdw.Name = "uitb_tcdw";
            this.uitb_tcdw.Size = new System.Drawing.Size(353, 29);
            this.uitb_tcdw.TabIndex = 17;
            this.uitb_tcdw.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(254, 246);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(92, 23);
            this.uiLabel5.TabIndex = 14;
            this.uiLabel5.Text = "埋设日期：";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_msfs
            // 
            this.uitb_msfs.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_msfs.FillColor = System.Drawing.Color.White;
            this.uitb_msfs.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_msfs.Location = new System.Drawing.Point(117, 243);
            this.uitb_msfs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_msfs.Maximum = 2147483647D;
            this.uitb_msfs.MaxLength = 10;
            this.uitb_msfs.Minimum = -2147483648D;
            this.uitb_msfs.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_msfs.Name = "uitb_msfs";
            this.uitb_msfs.Size = new System.Drawing.Size(120, 29);
            this.uitb_msfs.TabIndex = 13;
            this.uitb_msfs.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel6
            // 
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel6.Location = new System.Drawing.Point(21, 243);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(92, 23);
            this.uiLabel6.TabIndex = 12;
            this.uiLabel6.Text = "埋设方式：";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_dzms
            // 
            this.uitb_dzms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_dzms.FillColor = System.Drawing.Color.White;
            this.uitb_dzms.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_dzms.Location = new System.Drawing.Point(117, 277);
            this.uitb_dzms.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_dzms.Maximum = 2147483647D;
            this.uitb_dzms.MaxLength = 30;
            this.uitb_dzms.Minimum = -2147483648D;
            this.uitb_dzms.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_dzms.Name = "uitb_dzms";
            this.uitb_dzms.Size = new System.Drawing.Size(353, 29);
            this.uitb_dzms.TabIndex = 15;
            this.uitb_dzms.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uitb_tz
            // 
            this.uitb_tz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_tz.FillColor = System.Drawing.Color.White;
            this.uitb_tz.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_tz.Location = new System.Drawing.Point(350, 74);
            this.uitb_tz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_tz.Maximum = 2147483647D;
            this.uitb_tz.MaxLength = 10;
            this.uitb_tz.Minimum = -2147483648D;
            this.uitb_tz.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_tz.Name = "uitb_tz";
            this.uitb_tz.Size = new System.Drawing.Size(120, 29);
            this.uitb_tz.TabIndex = 4;
            this.uitb_tz.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel7
            // 
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel7.Location = new System.Drawing.Point(21, 277);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(92, 23);
            this.uiLabel7.TabIndex = 10;
            this.uiLabel7.Text = "地址描述：";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel8
            // 
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel8.Location = new System.Drawing.Point(254, 76);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(92, 23);
            this.uiLabel8.TabIndex = 8;
            this.uiLabel8.Text = "特征：";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel9
            // 
            this.uiLabel9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel9.Location = new System.Drawing.Point(21, 345);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(92, 23);
            this.uiLabel9.TabIndex = 18;
            this.uiLabel9.Text = "探测单位：";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_qsdw
            // 
            this.uitb_qsdw.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_qsdw.FillColor = System.Drawing.Color.White;
            this.uitb_qsdw.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_qsdw.Location = new System.Drawing.Point(117, 311);
            this.uitb_qsdw.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_qsdw.Maximum = 2147483647D;
            this.uitb_qsdw.MaxLength = 30;
            this.uitb_qsdw.Minimum = -2147483648D;
            this.uitb_qsdw.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_qsdw.Name = "uitb_qsdw";
            this.uitb_qsdw.Size = new System.Drawing.Size(353, 29);
            this.uitb_qsdw.TabIndex = 16;
            this.uitb_qsdw.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel10
            // 
            this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel10.Location = new System.Drawing.Point(21, 311);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(92, 23);
            this.uiLabel10.TabIndex = 16;
            this.uiLabel10.Text = "权属单位：";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel11
            // 
            this.uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel11.Location = new System.Drawing.Point(254, 212);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(92, 23);
            this.uiLabel11.TabIndex = 22;
            this.uiLabel11.Text = "埋深：";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_yl
            // 
            this.uitb_yl.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_yl.FillColor = System.Drawing.Color.White;
            this.uitb_yl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_yl.Location = new System.Drawing.Point(350, 176);
            this.uitb_yl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_yl.Maximum = 2147483647D;
            this.uitb_yl.MaxLength = 10;
            this.uitb_yl.Minimum = -2147483648D;
            this.uitb_yl.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_yl.Name = "uitb_yl";
            this.uitb_yl.Size = new System.Drawing.Size(120, 29);
            this.uitb_yl.TabIndex = 10;
            this.uitb_yl.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel12
            // 
            this.uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel12.Location = new System.Drawing.Point(254, 178);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(92, 23);
            this.uiLabel12.TabIndex = 20;
            this.uiLabel12.Text = "压力：";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_ms
            // 
            this.uitb_ms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_ms.FillColor = System.Drawing.Color.White;
            this.uitb_ms.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_ms.Location = new System.Drawing.Point(350, 210);
            this.uitb_ms.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_ms.Maximum = 2147483647D;
            this.uitb_ms.Minimum = -2147483648D;
            this.uitb_ms.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_ms.Name = "uitb_ms";
            this.uitb_ms.Size = new System.Drawing.Size(120, 29);
            this.uitb_ms.TabIndex = 12;
            this.uitb_ms.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uidp_msrq
            // 
            this.uidp_msrq.FillColor = System.Drawing.Color.White;
            this.uidp_msrq.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uidp_msrq.Location = new System.Drawing.Point(350, 244);
            this.uidp_msrq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uidp_msrq.MaxLength = 10;
            this.uidp_msrq.MinimumSize = new System.Drawing.Size(63, 0);
            this.uidp_msrq.Name = "uidp_msrq";
            this.uidp_msrq.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uidp_msrq.Size = new System.Drawing.Size(120, 29);
            this.uidp_msrq.SymbolDropDown = 61555;
            this.uidp_msrq.SymbolNormal = 61555;
            this.uidp_msrq.TabIndex = 14;
            this.uidp_msrq.Text = "2020-01-01";
            this.uidp_msrq.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uidp_msrq.Value = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            // 
            // uiLabel13
            // 
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel13.Location = new System.Drawing.Point(21, 379);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(92, 23);
            this.uiLabel13.TabIndex = 24;
            this.uiLabel13.Text = "备注：";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_bz
            // 
            this.uitb_bz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_bz.FillColor = System.Drawing.Color.White;
            this.uitb_bz.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_bz.Location = new System.Drawing.Point(117, 379);
            this.uitb_bz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_bz.Maximum = 2147483647D;
            this.uitb_bz.MaxLength = 30;
            this.uitb_bz.Minimum = -2147483648D;
            this.uitb_bz.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_bz.Name = "uitb_bz";
            this.uitb_bz.Size = new System.Drawing.Size(353, 29);
            this.uitb_bz.TabIndex = 18;
            this.uitb_bz.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uitb_fsw
            // 
            this.uitb_fsw.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_fsw.FillColor = System.Drawing.Color.White;
            this.uitb_fsw.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_fsw.Location = new System.Drawing.Point(117, 73);
            this.uitb_fsw.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_fsw.Maximum = 2147483647D;
            this.uitb_fsw.MaxLength = 10;
            this.uitb_fsw.Minimum = -2147483648D;
            this.uitb_fsw.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_fsw.Name = "uitb_fsw";
            this.uitb_fsw.Size = new System.Drawing.Size(120, 29);
            this.uitb_fsw.TabIndex = 3;
            this.uitb_fsw.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel14
            // 
            this.uiLabel14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel14.Location = new System.Drawing.Point(21, 73);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new System.Drawing.Size(92, 23);
            this.uiLabel14.TabIndex = 6;
            this.uiLabel14.Text = "附属物：";
            this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_gg
            // 
            this.uitb_gg.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_gg.FillColor = System.Drawing.Color.White;
            this.uitb_gg.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_gg.Location = new System.Drawing.Point(350, 108);
            this.uitb_gg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_gg.Maximum = 2147483647D;
            this.uitb_gg.MaxLength = 10;
            this.uitb_gg.Minimum = -2147483648D;
            this.uitb_gg.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_gg.Name = "uitb_gg";
            this.uitb_gg.Size = new System.Drawing.Size(120, 29);
            this.uitb_gg.TabIndex = 6;
            this.uitb_gg.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel15
            // 
            this.uiLabel15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel15.Location = new System.Drawing.Point(254, 110);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(92, 23);
            this.uiLabel15.TabIndex = 10;
            this.uiLabel15.Text = "规格：";
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_xh
            // 
            this.uitb_xh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_xh.FillColor = System.Drawing.Color.White;
            this.uitb_xh.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_xh.Location = new System.Drawing.Point(117, 107);
            this.uitb_xh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_xh.Maximum = 2147483647D;
            this.uitb_xh.MaxLength = 10;
            this.uitb_xh.Minimum = -2147483648D;
            this.uitb_xh.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_xh.Name = "uitb_xh";
            this.uitb_xh.Size = new System.Drawing.Size(120, 29);
            this.uitb_xh.TabIndex = 5;
            this.uitb_xh.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel16
            // 
            this.uiLabel16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel16.Location = new System.Drawing.Point(21, 107);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new System.Drawing.Size(92, 23);
            this.uiLabel16.TabIndex = 8;
            this.uiLabel16.Text = "型号：";
            this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_kj
            // 
            this.uitb_kj.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_kj.FillColor = System.Drawing.Color.White;
            this.uitb_kj.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_kj.Location = new System.Drawing.Point(117, 175);
            this.uitb_kj.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_kj.Maximum = 2147483647D;
            this.uitb_kj.MaxLength = 10;
            this.uitb_kj.Minimum = -2147483648D;
            this.uitb_kj.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_kj.Name = "uitb_kj";
            this.uitb_kj.Size = new System.Drawing.Size(120, 29);
            this.uitb_kj.TabIndex = 9;
            this.uitb_kj.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel17
            // 
            this.uiLabel17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel17.Location = new System.Drawing.Point(21, 175);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(92, 23);
            this.uiLabel17.TabIndex = 6;
            this.uiLabel17.Text = "口径：";
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel18
            // 
            this.uiLabel18.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel18.Location = new System.Drawing.Point(21, 209);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new System.Drawing.Size(92, 23);
            this.uiLabel18.TabIndex = 27;
            this.uiLabel18.Text = "地面高程：";
            this.uiLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_dmgc
            // 
            this.uitb_dmgc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_dmgc.FillColor = System.Drawing.Color.White;
            this.uitb_dmgc.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_dmgc.Location = new System.Drawing.Point(117, 209);
            this.uitb_dmgc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_dmgc.Maximum = 2147483647D;
            this.uitb_dmgc.Minimum = -2147483648D;
            this.uitb_dmgc.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_dmgc.Name = "uitb_dmgc";
            this.uitb_dmgc.Size = new System.Drawing.Size(120, 29);
            this.uitb_dmgc.TabIndex = 11;
            this.uitb_dmgc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uitb_wth
            // 
            this.uitb_wth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_wth.FillColor = System.Drawing.Color.White;
            this.uitb_wth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_wth.Location = new System.Drawing.Point(117, 39);
            this.uitb_wth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_wth.Maximum = 2147483647D;
            this.uitb_wth.Minimum = -2147483648D;
            this.uitb_wth.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_wth.Name = "uitb_wth";
            this.uitb_wth.Size = new System.Drawing.Size(120, 29);
            this.uitb_wth.TabIndex = 28;
            this.uitb_wth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(21, 39);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(92, 23);
            this.uiLabel1.TabIndex = 29;
            this.uiLabel1.Text = "物探号：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_ssbh
            // 
            this.uitb_ssbh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_ssbh.FillColor = System.Drawing.Color.White;
            this.uitb_ssbh.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_ssbh.Location = new System.Drawing.Point(350, 40);
            this.uitb_ssbh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_ssbh.Maximum = 2147483647D;
            this.uitb_ssbh.Minimum = -2147483648D;
            this.uitb_ssbh.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_ssbh.Name = "uitb_ssbh";
            this.uitb_ssbh.Size = new System.Drawing.Size(120, 29);
            this.uitb_ssbh.TabIndex = 30;
            this.uitb_ssbh.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel19
            // 
            this.uiLabel19.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel19.Location = new System.Drawing.Point(254, 42);
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Size = new System.Drawing.Size(92, 23);
            this.uiLabel19.TabIndex = 31;
            this.uiLabel19.Text = "设施编号：";
            this.uiLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitb_bsm
            // 
            this.uitb_bsm.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitb_bsm.Enabled = false;
            this.uitb_bsm.FillColor = System.Drawing.Color.White;
            this.uitb_bsm.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitb_bsm.Location = new System.Drawing.Point(350, 6);
            this.uitb_bsm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitb_bsm.Maximum = 2147483647D;
            this.uitb_bsm.Minimum = -2147483648D;
            this.uitb_bsm.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitb_bsm.Name = "uitb_bsm";
            this.uitb_bsm.ReadOnly = true;
            this.uitb_bsm.Size = new System.Drawing.Size(120, 29);
            this.uitb_bsm.TabIndex = 32;
            this.uitb_bsm.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel20
            // 
            this.uiLabel20.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel20.Location = new System.Drawing.Point(254, 8);
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Size = new System.Drawing.Size(92, 23);
            this.uiLabel20.TabIndex = 33;
            this.uiLabel20.Text = "标识码：";
            this.uiLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GuanDianXiuGai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uitb_bsm);
            this.Controls.Add(this.uiLabel20);
            this.Controls.Add(this.uitb_ssbh);
            this.Controls.Add(this.uiLabel19);
            this.Controls.Add(this.uitb_wth);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiLabel18);
            this.Controls.Add(this.uitb_dmgc);
            this.Controls.Add(this.uitb_kj);
            this.Controls.Add(this.uitb_gg);
            this.Controls.Add(this.uiLabel17);
            this.Controls.Add(this.uitb_fsw);
            this.Controls.Add(this.uiLabel15);
            this.Controls.Add(this.uiLabel14);
            this.Controls.Add(this.uitb_xh);
            this.Controls.Add(this.uiLabel16);
            this.Controls.Add(this.uitb_bz);
            this.Controls.Add(this.uiLabel13);
            this.Controls.Add(this.uidp_msrq);
            this.Controls.Add(this.uiLabel11);
            this.Controls.Add(this.uitb_yl);
            this.Controls.Add(this.uiLabel12);
            this.Controls.Add(this.uitb_ms);
            this.Controls.Add(this.uiLabel9);
            this.Controls.Add(this.uitb_qsdw);
            this.Controls.Add(this.uiLabel10);
            this.Controls.Add(this.uitb_tcdw);
            this.Controls.Add(this.uitb_gj);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uitb_msfs);
            this.Controls.Add(this.uitb_cz);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uitb_dzms);
            this.Controls.Add(this.uitb_fldm);
            this.Controls.Add(this.uitb_tz);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.uiLabel2);
            this.Name = "GuanDianXiuGai";
            this.Size = new System.Drawing.Size(500, 415);
            this.ResumeLayout(false);

        }

        #endregion
        private Sunny.UI.UITextBox uitb_fldm;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox uitb_cz;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox uitb_gj;
        private Sunny.UI.UITextBox uitb_tcdw;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox uitb_msfs;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UITextBox uitb_dzms;
        private Sunny.UI.UITextBox uitb_tz;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UITextBox uitb_qsdw;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox uitb_yl;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UITextBox uitb_ms;
        private Sunny.UI.UIDatePicker uidp_msrq;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox uitb_bz;
        private Sunny.UI.UITextBox uitb_fsw;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UITextBox uitb_gg;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UITextBox uitb_xh;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UITextBox uitb_kj;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UITextBox uitb_dmgc;
        private Sunny.UI.UITextBox uitb_wth;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox uitb_ssbh;
        private Sunny.UI.UILabel uiLabel19;
        private Sunny.UI.UITextBox uitb_bsm;
        private Sunny.UI.UILabel uiLabel20;
    }
}
