/*
 * Recenters the map on a typed X/Y coordinate pair. Do parses both text boxes as doubles, shows an
 * error tip and returns false on bad input, and otherwise moves the map center and returns true.
 */
using SuperMap.Data;
using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.Locations
{
    public class DWzuobiao : ConditionPanel
    {
        private UITextBox tbY;
        private UITextBox tbX;
        private UILabel uiLabel2;
        private UILabel uiLabel1;

        public DWzuobiao()
        {
            ConditionPanelName = "按照坐标定位";
            InitializeComponent();
            SetSize(400, 185);
            IsShowResultWindow = false;
        }

        public override object Do(DockPanel dockPanel = null)
        {
            double x = 0;
            double y = 0;
            // The || short-circuits, so tbY is parsed only when tbX parses; "12.5" with "abc"
            // fails.
            if (!double.TryParse(tbX.Text, out x) || !double.TryParse(tbY.Text, out y))
            {
                UIMessageTip.ShowError("请输入正确的坐标！仅能输入数字、小数点");
                return false;
            }
            // Refresh follows so the new center is redrawn.
            MapControl.Map.Center = new Point2D(x, y);
            MapControl.Map.Refresh();
            return true;
        }

        private void InitializeComponent()
        {
            this.tbY = new UITextBox();
            this.tbX = new UITextBox();
            this.uiLabel2 = new UILabel();
            this.uiLabel1 = new UILabel();
            this.SuspendLayout();
            // 
            // tbY
            // 
            this.tbY.Cursor = Cursors.IBeam;
            this.tbY.FillColor = Color.White;
            this.tbY.Font = new Font("微软雅黑", 12F);
            this.tbY.Location = new Point(98, 53);
            this.tbY.Margin = new Padding(4, 5, 4, 5);
            this.tbY.Maximum = 2147483647D;
            this.tbY.Minimum = -2147483648D;
            this.tbY.MinimumSize = new Size(1, 1);
            this.tbY.Name = "tbY";
            this.tbY.Size = new Size(253, 29);
            this.tbY.TabIndex = 7;
            this.tbY.TextAlignment = ContentAlignment.MiddleLeft;
            this.tbY.KeyPress += new KeyPressEventHandler(ComsStatic.uiTextBox_num_KeyPress);
            // 
            // tbX
            // 
            this.tbX.Cursor = Cursors.IBeam;
            this.tbX.FillColor = Color.White;
            this.tbX.Font = new Font("微软雅黑", 12F);
            this.tbX.Location = new Point(98, 10);
            this.tbX.Margin = new Padding(4, 5, 4, 5);
            this.tbX.Maximum = 2147483647D;
            this.tbX.Minimum = -2147483648D;
            this.tbX.MinimumSize = new Size(1, 1);
            this.tbX.Name = "tbX";
            this.tbX.Size = new Size(253, 29);
            this.tbX.TabIndex = 6;
            this.tbX.TextAlignment = ContentAlignment.MiddleLeft;
            this.tbX.KeyPress += new KeyPressEventHandler(ComsStatic.uiTextBox_num_KeyPress);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new Font("微软雅黑", 12F);
            this.uiLabel2.Location = new Point(22, 59);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new Size(69, 23);
            this.uiLabel2.TabIndex = 5;
            this.uiLabel2.Text = "Y坐标：";
            this.uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new Font("微软雅黑", 12F);
            this.uiLabel1.Location = new Point(22, 16);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(69, 23);
            this.uiLabel1.TabIndex = 4;
            this.uiLabel1.Text = "X坐标：";
            this.uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DWzuobiao
            // 
            this.Controls.Add(this.tbY);
            this.Controls.Add(this.tbX);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLabel1);
            this.Name = "DWzuobiao";
            this.Size = new Size(400, 100);
            this.ResumeLayout(false);
        }
    }
}
