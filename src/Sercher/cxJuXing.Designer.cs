namespace SeldaTec.MapTools.Conditions.Sercher
{
    partial class cxJuXing
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.uigbLayer = new Sunny.UI.UIGroupBox();
            this.SuspendLayout();
            // 
            // uigbLayer
            // 
            this.uigbLayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uigbLayer.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uigbLayer.Location = new System.Drawing.Point(0, 0);
            this.uigbLayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uigbLayer.MinimumSize = new System.Drawing.Size(1, 1);
            this.uigbLayer.Name = "uigbLayer";
            this.uigbLayer.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uigbLayer.Size = new System.Drawing.Size(500, 315);
            this.uigbLayer.TabIndex = 1;
            this.uigbLayer.Text = "查询图层选择";
            this.uigbLayer.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cxJuXing
            // 
            this.Controls.Add(this.uigbLayer);
            this.Name = "cxJuXing";
            this.Size = new System.Drawing.Size(500, 315);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIGroupBox uigbLayer;
    }
}
