/*
 * Lets the user pick a font, size, color and bold, italic or underline for map labels, and stores
 * the choice as TextStyle XML in a single configuration record. OnLoad makes sure exactly one
 * record with pzlx '标注风格配置' exists, remembers its smid, and fills the controls from its pzValue.
 * The control events keep a preview label in sync, and the color handler also writes ts.ForeColor.
 * Do copies the remaining control values into ts and writes ts.ToXML() back through the recordset
 * opened in OnLoad, so OnLoad must run before Do.
 */
using SuperMap.Data;
using SuperMap.Mapping;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using static SeldaTec.MapBasic.ComsStatic;

namespace SeldaTec.MapTools.Conditions.XiTongGuanLi
{
    public class BiaoZhuFengGe : ConditionPanel
    {
        /// <summary>
        /// Opened in OnLoad with a dynamic cursor and kept open so that Do can edit the same
        /// record.
        /// </summary>
        private Recordset _rd = null;
        /// <summary>
        /// Shared state: the color combo handler sets ForeColor, and Do sets the other properties
        /// before serializing.
        /// </summary>
        private TextStyle ts = new TextStyle();
        /// <summary>
        /// smid of the configuration record, captured in OnLoad; it stays 0 until then.
        /// </summary>
        private int _rdsmid = 0;
        public BiaoZhuFengGe()
        {
            ConditionPanelName = "标注风格配置";
            SetSize(300, 400);
            InitializeComponent();
            IsShowResultWindow = false;
        }
        protected override void OnLoad(EventArgs e)
        {
            // Owner drawing lets comboBox1_DrawItem paint color swatches. The item order must
            // match the indices 0 to 4 returned by ColorToComboxIndex.
            cbColor.DrawMode = DrawMode.OwnerDrawFixed;
            cbColor.Items.Add(Color.Red);
            cbColor.Items.Add(Color.Green);
            cbColor.Items.Add(Color.Brown);
            cbColor.Items.Add(Color.Black);
            cbColor.Items.Add(Color.Yellow);
            #region 为标注风格配置添加记录
            var qp = new QueryParameter
            {
                AttributeFilter = " pzlx='标注风格配置' ",
                ResultFields = new[] { "smid", "pzlx", "pzKey", "pzValue" },
                CursorType = CursorType.Dynamic
            };
            _rd = dvConfig.Query(qp);
            // Both a missing record and duplicates reset the store. All matches are deleted, one
            // record is added at point (0,0) with only pzlx and pzKey set, and the query is rerun
            // so that _rd reflects the new record and its smid.
            if (_rd.RecordCount != 1)
            {
                _rd.DeleteAll();
                _rd.AddNew(new GeoPoint(0, 0));
                _rd.SetFieldValue("pzlx", "标注风格配置");
                _rd.SetFieldValue("pzKey", "TextStyleKey");
                _rd.Update();
                _rd = dvConfig.Query(qp);
            }
            #endregion

            _rdsmid = StringToInt(_rd.GetFieldValue("smid"));
            // A freshly created record has no pzValue, so in that case the else branch picks the
            // first font, size "1" and red.
            if (ts.FromXML(_rd.GetFieldValue("pzValue")?.ToString()))
            {
                uicbBold.Checked = ts.Bold;
                uicbUnderline.Checked = ts.Underline;
                uicbItalic.Checked = ts.Italic;
                // The size list holds only "1" to "9", so a height of 3 becomes "3" and matches an
                // item.
                uicbxSize.SelectedItem = ts.FontHeight.ToString();
                uicbxZiti.SelectedItem = ts.FontName;
                // Setting SelectedIndex raises comboBox1_SelectedIndexChanged, which copies the
                // color back into ts and the preview.
                cbColor.SelectedIndex = ColorToComboxIndex(ts.ForeColor);
            }
            else
            {
                uicbxSize.SelectedIndex = 0;
                uicbxZiti.SelectedIndex = 0;
                cbColor.SelectedIndex = 0;
            }

        }
        public override object Do(DockPanel dockPanel = null)
        {
            ts.Bold = uicbBold.Checked;
            ts.Underline = uicbUnderline.Checked;
            ts.Italic = uicbItalic.Checked;
            ts.FontHeight = StringToDouble(uicbxSize.SelectedItem, -1);
            ts.FontName = uicbxZiti.SelectedItem.ToString();
            // Alignment is not offered in the UI and is always saved as BottomLeft.
            ts.Alignment = TextAlignment.BottomLeft;
            // With ||, the edit goes ahead whenever the seek succeeds or a nonzero smid was read.
            // The error is shown only when both fail.
            if (_rd.SeekID(_rdsmid) || _rdsmid != 0)
            {
                _rd.Edit();
                _rd.SetFieldValue("pzValue", ts.ToXML());
                var result = _rd.Update();
                ShowUIMessageTipOKorError(result, "标注风格配置", "");
            }
            else
            {
                Sunny.UI.UIMessageTip.ShowError("信息在编辑选择时失败！");
            }

            return true;
        }


        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {

            //绘制背景色
            e.DrawBackground();
            //绘制选中某项时的虚线框
            e.DrawFocusRectangle();

            //绘制项中的图案和文字
            if (e.Index < 0) return;
            var combox = (ComboBox)sender;
            Color curcolor = (Color)combox.Items[e.Index];
            SolidBrush sb = new SolidBrush(curcolor);
            Graphics g = e.Graphics;
            Rectangle rect = e.Bounds;
            // Shrinks the item bounds by 2 pixels on each side, so the swatch and text do not
            // touch the item edges.
            rect.Inflate(-2, -2);
            // The swatch is a fixed 100 pixels wide, and the color name is drawn starting at
            // rect.X + 100, just right of it.
            Rectangle myRectangle = new Rectangle(rect.Location, new Size(100, rect.Height));
            g.DrawRectangle(new Pen(e.ForeColor), myRectangle);
            g.FillRectangle(sb, myRectangle);
            g.DrawString(ColorToChineseString(curcolor), new Font("宋体", 12), new SolidBrush(e.ForeColor), rect.X + 100, rect.Y);
        }
        private string ColorToChineseString(Color color)
        {
            if (color == Color.Red) return "红色";
            else if (color == Color.Green) return "绿色";
            else if (color == Color.Brown) return "棕色";
            else if (color == Color.Black) return "黑色";
            else if (color == Color.Yellow) return "黄色";
            else return "";
        }
        /// <summary>
        /// ARGB values are compared because Color equality also compares names, while a color read
        /// back from XML may only have equal ARGB. Unknown colors fall back to index 0, which is
        /// red.
        /// </summary>
        private int ColorToComboxIndex(Color color)
        {
            if (color.ToArgb() == Color.Red.ToArgb()) return 0;
            else if (color.ToArgb() == Color.Green.ToArgb()) return 1;
            else if (color.ToArgb() == Color.Brown.ToArgb()) return 2;
            else if (color.ToArgb() == Color.Black.ToArgb()) return 3;
            else if (color.ToArgb() == Color.Yellow.ToArgb()) return 4;
            else return 0;
        }

        /// <summary>
        /// Do never reads cbColor, so this handler is the only path by which the chosen color
        /// reaches the saved style.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ts.ForeColor = (Color)cbColor.SelectedItem;
            uilbDemo.ForeColor = ts.ForeColor;
        }

        /// <summary>
        /// Wired to the font and size combos and to all three check boxes. It ORs the chosen flags,
        /// so for example bold plus italic gives Bold | Italic, and rebuilds the preview font. The
        /// empty catch leaves the preview unchanged if building the font throws.
        /// </summary>
        private void changeFontFamily(object sender, EventArgs e)
        {
            //利用FontStyle 创建出字体效果
            //创建出FontFamily
            try
            {
                FontFamily fm = new FontFamily(uicbxZiti.SelectedItem.ToString());
                FontStyle fontStyleBold = FontStyle.Regular;
                if (uicbBold.Checked)
                    fontStyleBold = FontStyle.Bold;
                FontStyle fontStyleUnderline = FontStyle.Regular;
                if (uicbUnderline.Checked)
                    fontStyleUnderline = FontStyle.Underline;
                FontStyle fontStyleItalic = FontStyle.Regular;
                if (uicbItalic.Checked)
                    fontStyleItalic = FontStyle.Italic;
                //创建出字体效果
                FontStyle fontStyle = FontStyle.Regular | fontStyleBold | fontStyleUnderline | fontStyleItalic;
                // Uses millimetres so the preview matches the "单位:mm" size label.
                uilbDemo.Font = new Font(fm, StringToFloat(uicbxSize.SelectedItem), fontStyle, GraphicsUnit.Millimeter);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region DesignView 界面代码
        private void InitializeComponent()
        {
            uiLabel1 = new Sunny.UI.UILabel();
            uiLabel2 = new Sunny.UI.UILabel();
            uiLabel3 = new Sunny.UI.UILabel();
            uicbxZiti = new Sunny.UI.UIComboBox();
            uicbxSize = new Sunny.UI.UIComboBox();
            uicbBold = new Sunny.UI.UICheckBox();
            uicbItalic = new Sunny.UI.UICheckBox();
            uicbUnderline = new Sunny.UI.UICheckBox();
            uiLabel4 = new Sunny.UI.UILabel();
            cbColor = new ComboBox();
            uiGroupBox1 = new Sunny.UI.UIGroupBox();
            uilbDemo = new Sunny.UI.UILabel();
            uiGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // uiLabel1
            // 
            uiLabel1.Font = new Font("微软雅黑", 12F);
            uiLabel1.Location = new Point(6, 33);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(58, 29);
            uiLabel1.TabIndex = 0;
            uiLabel1.Text = "字体：";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            uiLabel2.Font = new Font("微软雅黑", 12F);
            uiLabel2.Location = new Point(6, 125);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(58, 29);
            uiLabel2.TabIndex = 1;
            uiLabel2.Text = "颜色：";
            uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            uiLabel3.Font = new Font("微软雅黑", 12F);
            uiLabel3.Location = new Point(6, 75);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new Size(58, 29);
            uiLabel3.TabIndex = 2;
            uiLabel3.Text = "大小：";
            uiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uicbxZiti
            // 
            uicbxZiti.DataSource = null;
            uicbxZiti.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uicbxZiti.FillColor = Color.White;
            uicbxZiti.Font = new Font("微软雅黑", 12F);
            uicbxZiti.Items.AddRange(new object[] { "Times New Roman", "Arial", "宋体", "微软雅黑", "楷体", "黑体", "等线" });
            uicbxZiti.Location = new Point(71, 33);
            uicbxZiti.Margin = new Padding(4, 5, 4, 5);
            uicbxZiti.MinimumSize = new Size(63, 0);
            uicbxZiti.Name = "uicbxZiti";
            uicbxZiti.Padding = new Padding(0, 0, 30, 2);
            uicbxZiti.Size = new Size(173, 29);
            uicbxZiti.TabIndex = 3;
            uicbxZiti.TextAlignment = ContentAlignment.MiddleLeft;
            uicbxZiti.SelectedIndexChanged += changeFontFamily;
            // 
            // uicbxSize
            // 
            uicbxSize.DataSource = null;
            uicbxSize.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uicbxSize.FillColor = Color.White;
            uicbxSize.Font = new Font("微软雅黑", 12F);
            uicbxSize.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            uicbxSize.Location = new Point(71, 76);
            uicbxSize.Margin = new Padding(4, 5, 4, 5);
            uicbxSize.MinimumSize = new Size(63, 0);
            uicbxSize.Name = "uicbxSize";
            uicbxSize.Padding = new Padding(0, 0, 30, 2);
            uicbxSize.Size = new Size(88, 29);
            uicbxSize.TabIndex = 4;
            uicbxSize.TextAlignment = ContentAlignment.MiddleLeft;
            uicbxSize.SelectedIndexChanged += changeFontFamily;
            // 
            // uicbBold
            // 
            uicbBold.Cursor = Cursors.Hand;
            uicbBold.Font = new Font("微软雅黑", 12F);
            uicbBold.Location = new Point(6, 178);
            uicbBold.MinimumSize = new Size(1, 1);
            uicbBold.Name = "uicbBold";
            uicbBold.Padding = new Padding(22, 0, 0, 0);
            uicbBold.Size = new Size(78, 29);
            uicbBold.TabIndex = 5;
            uicbBold.TagString = "1";
            uicbBold.Text = "粗体";
            uicbBold.CheckedChanged += changeFontFamily;
            // 
            // uicbItalic
            // 
            uicbItalic.Cursor = Cursors.Hand;
            uicbItalic.Font = new Font("微软雅黑", 12F);
            uicbItalic.Location = new Point(212, 178);
            uicbItalic.MinimumSize = new Size(1, 1);
            uicbItalic.Name = "uicbItalic";
            uicbItalic.Padding = new Padding(22, 0, 0, 0);
            uicbItalic.Size = new Size(78, 29);
            uicbItalic.TabIndex = 6;
            uicbItalic.TagString = "2";
            uicbItalic.Text = "斜体";
            uicbItalic.CheckedChanged += changeFontFamily;
            // 
            // uicbUnderline
            // 
            uicbUnderline.Cursor = Cursors.Hand;
            uicbUnderline.Font = new Font("微软雅黑", 12F);
            uicbUnderline.Location = new Point(97, 178);
            uicbUnderline.MinimumSize = new Size(1, 1);
            uicbUnderline.Name = "uicbUnderline";
            uicbUnderline.Padding = new Padding(22, 0, 0, 0);
            uicbUnderline.Size = new Size(78, 29);
            uicbUnderline.TabIndex = 7;
            uicbUnderline.TagString = "4";
            uicbUnderline.Text = "下划线";
            uicbUnderline.CheckedChanged += changeFontFamily;
            // 
            // uiLabel4
            // 
            uiLabel4.Font = new Font("微软雅黑", 12F);
            uiLabel4.Location = new Point(166, 76);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.Size = new Size(78, 29);
            uiLabel4.TabIndex = 9;
            uiLabel4.Text = "单位:mm";
            uiLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbColor
            // 
            cbColor.FormattingEnabled = true;
            cbColor.Location = new Point(71, 125);
            cbColor.Name = "cbColor";
            cbColor.Size = new Size(173, 29);
            cbColor.TabIndex = 11;
            cbColor.DrawItem += comboBox1_DrawItem;
            cbColor.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(uiLabel1);
            uiGroupBox1.Controls.Add(cbColor);
            uiGroupBox1.Controls.Add(uiLabel2);
            uiGroupBox1.Controls.Add(uiLabel4);
            uiGroupBox1.Controls.Add(uiLabel3);
            uiGroupBox1.Controls.Add(uicbUnderline);
            uiGroupBox1.Controls.Add(uicbxZiti);
            uiGroupBox1.Controls.Add(uicbItalic);
            uiGroupBox1.Controls.Add(uicbxSize);
            uiGroupBox1.Controls.Add(uicbBold);
            uiGroupBox1.Dock = DockStyle.Top;
            uiGroupBox1.Font = new Font("微软雅黑", 12F);
            uiGroupBox1.Location = new Point(0, 0);
            uiGroupBox1.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox1.MinimumSize = new Size(1, 1);
            uiGroupBox1.Name = "uiGroupBox1";
            uiGroupBox1.Padding = new Padding(0, 32, 0, 0);
            uiGroupBox1.Size = new Size(300, 224);
            uiGroupBox1.TabIndex = 12;
            uiGroupBox1.Text = "标注字体样式";
            uiGroupBox1.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uilbDemo
            // 
            uilbDemo.Font = new Font("微软雅黑", 1F, FontStyle.Regular, GraphicsUnit.Millimeter);
            uilbDemo.Location = new Point(10, 231);
            uilbDemo.Name = "uilbDemo";
            uilbDemo.Size = new Size(280, 78);
            uilbDemo.TabIndex = 13;
            uilbDemo.Text = "标注样式示例";
            uilbDemo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // BiaoZhuFengGe
            // 
            AutoScaleDimensions = new SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(uilbDemo);
            Controls.Add(uiGroupBox1);
            Name = "BiaoZhuFengGe";
            Size = new Size(300, 315);

            uiGroupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }


        #endregion
        private IContainer components = null;

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIComboBox uicbxZiti;
        private Sunny.UI.UIComboBox uicbxSize;
        private Sunny.UI.UICheckBox uicbBold;
        private Sunny.UI.UICheckBox uicbItalic;
        private Sunny.UI.UICheckBox uicbUnderline;
        private Sunny.UI.UILabel uiLabel4;
        private ComboBox cbColor;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UILabel uilbDemo;
    }
}
