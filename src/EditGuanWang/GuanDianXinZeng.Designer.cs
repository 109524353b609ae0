namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    partial class GuanDianXinZeng
    {
        private Sunny.UI.UICheckBox uiCBpol;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.uiCBpol = new Sunny.UI.UICheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // uiCBpol
            // 
            this.uiCBpol.CheckBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiCBpol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCBpol.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCBpol.Location = new System.Drawing.Point(3, 283);
            this.uiCBpol.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCBpol.Name = "uiCBpol";
            this.uiCBpol.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCBpol.Size = new System.Drawing.Size(282, 29);
            this.uiCBpol.Style = Sunny.UI.UIStyle.Gray;
            this.uiCBpol.TabIndex = 0;
            this.uiCBpol.Text = "限制线上点(即执行管线打断功能)";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 277);
            this.panel1.TabIndex = 1;
            // 
            // GuanDianXinZeng
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiCBpol);
            this.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.Name = "GuanDianXinZeng";
            this.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Size = new System.Drawing.Size(300, 315);
            this.Style = Sunny.UI.UIStyle.Gray;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
    }
}
