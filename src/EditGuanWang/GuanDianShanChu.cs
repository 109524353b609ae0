/*
 * Reuses the GuanDianXiuGai panel with isDelete switched on and its own panel name. Its designer
 * code only creates a component container, which Dispose releases.
 */
using System.Windows.Forms;

namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    public class GuanDianShanChu : GuanDianXiuGai
    {
        private System.ComponentModel.IContainer components = null;

        public GuanDianShanChu()
        {
            this.isDelete = true;
            this.ConditionPanelName = "管点删除";
            InitializeComponent();
        }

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
