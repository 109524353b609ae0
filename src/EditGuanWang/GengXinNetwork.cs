/*
 * Rebuilds the pipe network analysis dataset when the panel loads and then closes the host form.
 * It deletes any dataset already named ComsStatic.NetworkDatasetName, then builds a new one with
 * NetworkBuilder.BuildNetwork from the gsGuanXian lines and gsGuanDian points into
 * ComsStatic.Datasource, and reports the line and node counts. The panel has no controls of its
 * own, so all of its work happens in OnLoad.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SuperMap.Data;
using SuperMap.Analyst.NetworkAnalyst;
using Sunny.UI;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    public class GengXinNetwork : ConditionPanel
    {
        private System.ComponentModel.IContainer components = null;

        public GengXinNetwork()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            UIWaitFormService.ShowWaitForm("系统正在处理中，请稍候...");

            // Deleting first frees the name so the rebuilt dataset can be written under it.
            if (ComsStatic.Datasource.Datasets.Contains(ComsStatic.NetworkDatasetName))
                ComsStatic.Datasource.Datasets.Delete(ComsStatic.NetworkDatasetName);

            var network = NetworkBuilder.BuildNetwork(ComsStatic.gsGuanXian, ComsStatic.gsGuanDian, "objectid", "qsdh", "zddh", "bsm", ComsStatic.Datasource, ComsStatic.NetworkDatasetName);

            UIWaitFormService.HideWaitForm();

            // An empty network is reported as a failure. Otherwise ChildDataset, the network's
            // node dataset, supplies the point count shown next to the line count.
            if (network.RecordCount > 0)
            {
                ComsStatic.ShowOKLog("更新成功", $"管线{network.RecordCount}根，管点{network.ChildDataset.RecordCount}个");
            }
            else
            {
                ComsStatic.ShowErrorLog("更新分析数据集失败", "");
            }


            ParentForm.Close();

        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
