using Sunny.UI;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using SuperMap.UI;
using SuperMap.Mapping;
using SeldaTec.MapBasic;
using static SeldaTec.MapBasic.ComsStatic;
using SuperMap.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    partial class HuanChong
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uitbBanjing = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // uitbBanjing
            // 
            this.uitbBanjing.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitbBanjing.DoubleValue = 2D;
            this.uitbBanjing.FillColor = System.Drawing.Color.White;
            this.uitbBanjing.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitbBanjing.IntValue = 2;
            this.uitbBanjing.Location = new System.Drawing.Point(110, 24);
            this.uitbBanjing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitbBanjing.Maximum = 2147483647D;
            this.uitbBanjing.Minimum = -2147483648D;
            this.uitbBanjing.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitbBanjing.Name = "uitbBanjing";
            this.uitbBanjing.Size = new System.Drawing.Size(66, 29);
            this.uitbBanjing.TabIndex = 3;
            this.uitbBanjing.Text = "2";
            this.uitbBanjing.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uitbBanjing.KeyPress += new KeyPressEventHandler(SeldaTec.MapBasic.ComsStatic.uiTextBox_num_KeyPress);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(3, 27);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(100, 23);
            this.uiLabel1.TabIndex = 2;
            this.uiLabel1.Text = "分析半径(M)：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton1.Location = new System.Drawing.Point(183, 23);
            this.uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(108, 30);
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Text = "生成分析范围";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // HuanChong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uitbBanjing);
            this.Controls.Add(this.uiLabel1);
            this.Name = "HuanChong";
            this.Size = new System.Drawing.Size(300, 115);
            this.ResumeLayout(false);

        }

        private GeoCircle geoCircle = null;
        private UITextBox uitbBanjing;
        private UILabel uiLabel1;
        private UIButton uiButton1;
    }
}
