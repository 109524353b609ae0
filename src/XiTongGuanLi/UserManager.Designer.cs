using System.Drawing;
using System.Windows.Forms;

namespace SeldaTec.MapTools.Conditions.XiTongGuanLi
{
    partial class UserManager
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            uiDGVjslkpz = new Sunny.UI.UIDataGridView();
            uitbPass = new Sunny.UI.UITextBox();
            uiLabel2 = new Sunny.UI.UILabel();
            uiLabel1 = new Sunny.UI.UILabel();
            uiButton3 = new Sunny.UI.UIButton();
            uiButton2 = new Sunny.UI.UIButton();
            uiButton1 = new Sunny.UI.UIButton();
            uitbUsername = new Sunny.UI.UITextBox();
            ((System.ComponentModel.ISupportInitialize)uiDGVjslkpz).BeginInit();
            SuspendLayout();
            // 
            // uiDGVjslkpz
            // 
            uiDGVjslkpz.AllowUserToAddRows = false;
            uiDGVjslkpz.AllowUserToDeleteRows = false;
            uiDGVjslkpz.AllowUserToResizeColumns = false;
            uiDGVjslkpz.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(235, 243, 255);
            uiDGVjslkpz.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            uiDGVjslkpz.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            uiDGVjslkpz.BackgroundColor = Color.White;
            uiDGVjslkpz.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 12F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            uiDGVjslkpz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            uiDGVjslkpz.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(155, 200, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            uiDGVjslkpz.DefaultCellStyle = dataGridViewCellStyle3;
            uiDGVjslkpz.Dock = DockStyle.Top;
            uiDGVjslkpz.EnableHeadersVisualStyles = false;
            uiDGVjslkpz.Font = new Font("微软雅黑", 12F);
            uiDGVjslkpz.GridColor = Color.FromArgb(80, 160, 255);
            uiDGVjslkpz.Location = new Point(0, 0);
            uiDGVjslkpz.MultiSelect = false;
            uiDGVjslkpz.Name = "uiDGVjslkpz";
            uiDGVjslkpz.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(235, 243, 255);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 12F);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            uiDGVjslkpz.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = Color.White;
            uiDGVjslkpz.RowsDefaultCellStyle = dataGridViewCellStyle5;
            uiDGVjslkpz.RowTemplate.Height = 23;
            uiDGVjslkpz.SelectedIndex = -1;
            uiDGVjslkpz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            uiDGVjslkpz.ShowCellToolTips = false;
            uiDGVjslkpz.ShowEditingIcon = false;
            uiDGVjslkpz.ShowGridLine = true;
            uiDGVjslkpz.Size = new Size(300, 246);
            uiDGVjslkpz.TabIndex = 1;
            uiDGVjslkpz.SelectIndexChange += uiDGVjslkpz_SelectIndexChange;
            // 
            // uitbPass
            // 
            uitbPass.Cursor = Cursors.IBeam;
            uitbPass.FillColor = Color.White;
            uitbPass.Font = new Font("微软雅黑", 12F);
            uitbPass.Location = new Point(86, 290);
            uitbPass.Margin = new Padding(4, 5, 4, 5);
            uitbPass.Maximum = 2147483647D;
            uitbPass.MaxLength = 10;
            uitbPass.Minimum = -2147483648D;
            uitbPass.MinimumSize = new Size(1, 1);
            uitbPass.Name = "uitbPass";
            uitbPass.PasswordChar = '*';
            uitbPass.Size = new Size(151, 29);
            uitbPass.TabIndex = 17;
            uitbPass.TextAlignment = ContentAlignment.MiddleLeft;
            uitbPass.KeyPress += uitbPass_KeyPress;
            // 
            // uiLabel2
            // 
            uiLabel2.Font = new Font("微软雅黑", 12F);
            uiLabel2.Location = new Point(3, 290);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(79, 29);
            uiLabel2.TabIndex = 16;
            uiLabel2.Text = "密码：";
            uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            uiLabel1.Font = new Font("微软雅黑", 12F);
            uiLabel1.Location = new Point(3, 254);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(79, 29);
            uiLabel1.TabIndex = 15;
            uiLabel1.Text = "用户名：";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiButton3
            // 
            uiButton3.Cursor = Cursors.Hand;
            uiButton3.Font = new Font("微软雅黑", 12F);
            uiButton3.Location = new Point(103, 332);
            uiButton3.MinimumSize = new Size(1, 1);
            uiButton3.Name = "uiButton3";
            uiButton3.Size = new Size(66, 30);
            uiButton3.TabIndex = 14;
            uiButton3.Text = "删除";
            uiButton3.Click += uiButton3_Click;
            // 
            // uiButton2
            // 
            uiButton2.Cursor = Cursors.Hand;
            uiButton2.Font = new Font("微软雅黑", 12F);
            uiButton2.Location = new Point(186, 332);
            uiButton2.MinimumSize = new Size(1, 1);
            uiButton2.Name = "uiButton2";
            uiButton2.Size = new Size(66, 30);
            uiButton2.TabIndex = 13;
            uiButton2.Text = "修改";
            uiButton2.TipsText = "只可以修改密码，不能修改用户名！";
            uiButton2.Click += uiButton2_Click;
            // 
            // uiButton1
            // 
            uiButton1.Cursor = Cursors.Hand;
            uiButton1.Font = new Font("微软雅黑", 12F);
            uiButton1.Location = new Point(16, 332);
            uiButton1.MinimumSize = new Size(1, 1);
            uiButton1.Name = "uiButton1";
            uiButton1.Size = new Size(66, 30);
            uiButton1.TabIndex = 12;
            uiButton1.Text = "新增";
            uiButton1.Click += uiButton1_Click;
            // 
            // uitbUsername
            // 
            uitbUsername.Cursor = Cursors.IBeam;
            uitbUsername.FillColor = Color.White;
            uitbUsername.Font = new Font("微软雅黑", 12F);
            uitbUsername.Location = new Point(86, 254);
            uitbUsername.Margin = new Padding(4, 5, 4, 5);
            uitbUsername.Maximum = 2147483647D;
            uitbUsername.MaxLength = 10;
            uitbUsername.Minimum = -2147483648D;
            uitbUsername.MinimumSize = new Size(1, 1);
            uitbUsername.Name = "uitbUsername";
            uitbUsername.Size = new Size(151, 29);
            uitbUsername.TabIndex = 18;
            uitbUsername.TextAlignment = ContentAlignment.MiddleLeft;
            uitbUsername.KeyPress += uitbPass_KeyPress;
            // 
            // UserManager
            // 
            AutoScaleDimensions = new SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(uitbUsername);
            Controls.Add(uitbPass);
            Controls.Add(uiLabel2);
            Controls.Add(uiLabel1);
            Controls.Add(uiButton3);
            Controls.Add(uiButton2);
            Controls.Add(uiButton1);
            Controls.Add(uiDGVjslkpz);
            Name = "UserManager";
            Size = new Size(300, 365);
            ((System.ComponentModel.ISupportInitialize)uiDGVjslkpz).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Sunny.UI.UIDataGridView uiDGVjslkpz;
        private Sunny.UI.UITextBox uitbPass;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIButton uiButton3;
        private Sunny.UI.UIButton uiButton2;
        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UITextBox uitbUsername;
    }
}
