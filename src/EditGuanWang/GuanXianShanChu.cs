/*
 * Defines the pipe-delete panel by reusing GuanXianXiuGai. It changes only statusPat and the panel
 * name, and it adds a disposable component container.
 */
using SeldaTec.Commons;
using SeldaTec.MapBasic;
using SuperMap.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SuperMap.Mapping;
using Sunny.UI;

namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    public class GuanXianShanChu : GuanXianXiuGai
    {
        private System.ComponentModel.IContainer components = null;

        public GuanXianShanChu()
        {
            // Set before InitializeComponent; how value 1 changes behaviour lies in
            // GuanXianXiuGai.
            statusPat = 1;

            ConditionPanelName = "管线删除";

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



        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
