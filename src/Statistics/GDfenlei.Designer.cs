namespace SeldaTec.MapTools.Conditions.Statistics
{
    partial class GDfenlei
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new System.Windows.Forms.GroupBox();
            uicbxLayer = new Sunny.UI.UIComboBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(uicbxLayer);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(200, 69);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "管点类型";
            // 
            // uicbxLayer
            // 
            uicbxLayer.DataSource = null;
            uicbxLayer.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uicbxLayer.FillColor = System.Drawing.Color.White;
            uicbxLayer.Font = new System.Drawing.Font("微软雅黑", 12F);
            uicbxLayer.Location = new System.Drawing.Point(16, 32);
            uicbxLayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uicbxLayer.MinimumSize = new System.Drawing.Size(63, 0);
            uicbxLayer.Name = "uicbxLayer";
            uicbxLayer.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            uicbxLayer.Size = new System.Drawing.Size(167, 28);
            uicbxLayer.TabIndex = 5;
            uicbxLayer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(0, 69);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(200, 246);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "分类字段";
            // 
            // GDfenlei
            // 
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Name = "GDfenlei";
            Size = new System.Drawing.Size(200, 315);
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Sunny.UI.UIComboBox uicbxLayer;
    }
}
