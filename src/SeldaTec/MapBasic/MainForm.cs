/*
 * Hosts the map and builds its menu by reflection: each concrete ConditionPanel or BasicToolBar
 * type in a SeldaTec.MapTools.Conditions sub-namespace becomes an item. Choosing an item calls
 * OpenTool, which shows a panel in its own window or docks a toolbar above the map.
 * ComsStatic.Init gets the map control before BuildMenu creates each tool to read its caption.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SeldaTec.MapBasic.Conditions;
using SuperMap.Mapping;
using SuperMap.UI;
using Action = SuperMap.UI.Action;

namespace SeldaTec.MapBasic
{
    /// <summary>
    /// 主窗口：地图、按文件夹分组的工具菜单（每个条件面板与工具条一项），以及绘制区域、选择、清除、漫游四个地图按钮。
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>工具文件夹在菜单中的名称</summary>
        private static readonly Dictionary<string, string> FolderCaptions = new Dictionary<string, string>
        {
            ["Locations"] = "定位", ["Sercher"] = "查询", ["Statistics"] = "统计", ["AnalystToolBar"] = "分析",
            ["EditGuanWang"] = "管网编辑", ["FuZhuGongJu"] = "辅助工具", ["ShuJuChuLi"] = "数据处理", ["XiTongGuanLi"] = "系统管理",
        };

        /// <summary>同一面板的变体菜单项：类名、名称，以及加载前设置的公共字段与值</summary>
        private static readonly (string Type, string Caption, string Field, object Value)[] Variants =
        {
            ("SercherTJ", "空间条件查询", "isGeo", true),
            ("StatisticsTJ", "区域条件统计", "isGeo", true),
            ("OutDWG", "区域输出CAD文件", "isGeo", true),
            ("OutGIS", "区域输出GIS数据文件", "isGeo", true),
            ("OutPicture", "区域导出图片", "isGeo", true),
            ("GuanXianXiuGai", "管线废弃", "statusPat", 2),
        };

        public MainForm(string datasourcePath)
        {
            Text = "供水管网地理信息系统";
            Font = new Font("微软雅黑", 10F);
            Size = new Size(1100, 760);
            MapControl = new MapControl { Dock = DockStyle.Fill };
            Controls.Add(MapControl);
            var mapTools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            mapTools.Items.Add("绘制区域", null, (s, e) =>
            {
                // Detaching before attaching keeps one subscription however often the button is
                // clicked.
                MapControl.Tracked -= ComsStatic.MapControl_Tracked_TrackingName;
                MapControl.Tracked += ComsStatic.MapControl_Tracked_TrackingName;
                MapControl.Action = Action.CreatePolygon;
            });
            mapTools.Items.Add("选择", null, (s, e) => MapControl.Action = Action.Select2);
            mapTools.Items.Add("清除", null, (s, e) => ClearMap());
            mapTools.Items.Add("漫游", null, (s, e) => MapControl.Action = Action.Pan);
            // Docking runs from the last added control back, so the menu strip takes the top edge,
            // this strip sits under it, and the map fills the rest.
            Controls.Add(mapTools);
            MainMenuStrip = new MenuStrip();
            Controls.Add(MainMenuStrip);
            ComsStatic.Init(MapControl, datasourcePath);
            BuildMenu();
        }

        public MapControl MapControl { get; }

        /// <summary>每个条件面板与工具条一项，按文件夹分组，名称为 ConditionPanelName（为空时为类名）。</summary>
        private void BuildMenu()
        {
            // Sorting by name here fixes the item order within each folder, since GroupBy keeps
            // source order.
            var tools = typeof(MainForm).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && (typeof(ConditionPanel).IsAssignableFrom(t) || typeof(BasicToolBar).IsAssignableFrom(t))
                            && t.Namespace != null && t.Namespace.StartsWith("SeldaTec.MapTools.Conditions."))
                .OrderBy(t => t.Name);
            // The folder is the last namespace segment, e.g. SeldaTec.MapTools.Conditions.Sercher
            // gives Sercher, captioned 查询. Folders follow the FolderCaptions order, and an
            // unlisted folder gets index -1, sorting first under its raw name.
            foreach (var folder in tools.GroupBy(t => t.Namespace.Substring(t.Namespace.LastIndexOf('.') + 1)).OrderBy(g => FolderCaptions.Keys.ToList().IndexOf(g.Key)))
            {
                var menu = new ToolStripMenuItem(FolderCaptions.TryGetValue(folder.Key, out string caption) ? caption : folder.Key);
                foreach (Type type in folder)
                {
                    menu.DropDownItems.Add(ToolCaption(type), null, (s, e) => OpenTool(type));
                    // Each variant adds a second item for the same type that sets a public field
                    // before opening, e.g. SercherTJ also opens with isGeo set to true.
                    foreach (var variant in Variants.Where(v => v.Type == type.Name))
                        menu.DropDownItems.Add(variant.Caption, null, (s, e) => OpenTool(type, variant.Field, variant.Value));
                }
                MainMenuStrip.Items.Add(menu);
            }
        }

        private static string ToolCaption(Type type)
        {
            // The instance is made only to read its caption and is disposed at once. The type
            // filter ensures that anything not a ConditionPanel is a BasicToolBar.
            using (var tool = (Control)Activator.CreateInstance(type))
            {
                string name = (tool as ConditionPanel)?.ConditionPanelName ?? ((BasicToolBar)tool).ConditionPanelName;
                return string.IsNullOrEmpty(name) ? type.Name : name;
            }
        }

        /// <summary>条件面板在宿主窗口中打开，工具条显示在地图上方；field 为加载前设置的公共字段。</summary>
        public void OpenTool(Type type, string field = null, object value = null)
        {
            object tool = Activator.CreateInstance(type);
            // field must name a public field of type; otherwise GetField returns null and SetValue
            // throws NullReferenceException.
            if (field != null) type.GetField(field).SetValue(tool, value);
            if (tool is ConditionPanel panel)
            {
                // Each call builds a new instance, so opening a panel twice gives two modeless
                // windows owned by this form.
                new ConditionPanelForm(panel, MapControl).Show(this);
                return;
            }
            var toolBar = (BasicToolBar)tool;
            toolBar.MapControl = MapControl;
            toolBar.Dock = DockStyle.Top;
            Controls.Add(toolBar);
            // Index 1 puts the toolbar right after the map, so it docks below the existing strips
            // and above the map.
            Controls.SetChildIndex(toolBar, 1);
        }

        /// <summary>清除跟踪层与所有图层的选择</summary>
        private void ClearMap()
        {
            // Empties the tracking layer, including the DoTrackingPoint marker, then clears each
            // layer's selection and redraws once.
            MapControl.Map.TrackingLayer.Clear();
            foreach (Layer layer in MapControl.Map.Layers) layer.Selection.Clear();
            MapControl.Map.Refresh();
        }
    }
}
