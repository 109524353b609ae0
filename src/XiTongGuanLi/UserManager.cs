/*
 * Manages system users stored in the usersys table through NpgsqlHelper. OnLoad lists the accounts
 * with urole_id=1. Selecting a row stores its id in m_id and copies its name into the user name
 * box. The add, change-password and delete buttons build SQL from the text boxes or m_id and log
 * success when exactly one row is affected. Each then calls OnLoad again to reload the grid and
 * clear both boxes. Delete sets urole_id to 0, which drops the account from the list without
 * removing its row.
 */
using Sunny.UI;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.XiTongGuanLi
{
    public partial class UserManager : ConditionPanel
    {
        /// <summary>
        /// This is the id of the last selected grid row; 0 means none, and the change and delete
        /// handlers stop while it is 0. OnLoad does not reset it directly.
        /// </summary>
        int m_id = 0;
        public UserManager()
        {
            this.ConditionPanelName = "系统用户管理";
            SetSize(300, 400);
            InitializeComponent();
            this.IsShowPanelFooter = false;
        }

        protected override void OnLoad(EventArgs e)
        {  
            // Only role 1 accounts are shown, so accounts set to role 0 by delete vanish from the
            // grid.
            DataTable dt = new NpgsqlHelper().ExecuteQuery($"SELECT id,uname from  usersys where urole_id=1").Tables[0];

            uiDGVjslkpz.DataSource = dt;


            foreach (DataGridViewColumn col in uiDGVjslkpz.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                switch (col.Name.ToLower())
                {
                    case "id":
                        col.HeaderText = "ID";
                        // The id column stays in the bound table but is hidden, so the selection
                        // handler can still read Cells["id"].
                        col.Visible = false;
                        break;
                    case "uname":
                        col.HeaderText = "账号";
                        break;
                    default:
                        col.HeaderText = "";
                        break;
                }
            }
            // Both boxes are cleared after the first row is selected, so the inputs start empty
            // even if that selection filled the user name.
            uiDGVjslkpz.SelectedIndex = 0;
            uitbUsername.Text = "";
            uitbPass.Text = "";
        }

        private void uiDGVjslkpz_SelectIndexChange(object sender, int index)
        {
            var selectRow = (sender as UIDataGridView).SelectedRows;
            // Any state other than exactly one selected row is ignored, and m_id keeps its
            // previous value.
            if (selectRow == null || selectRow.Count != 1) return;
            m_id = ComsStatic.StringToInt(selectRow[0].Cells["id"].Value.ToString());
            uitbUsername.Text = selectRow[0].Cells["uname"].Value.ToString();

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uitbUsername.Text) || string.IsNullOrEmpty(uitbPass.Text))
            {
                UIMessageTip.ShowError($"请输入合法的用户名和密码");
                return;
            }
            // Single quotes are doubled so the name fits inside a quoted SQL literal; the same
            // escaped value is used in the duplicate check and in the insert.
            string uname = uitbUsername.Text.Replace("'", "''");
            string cmd = $"select id from  usersys where uname='{uname}'";

            int count = new NpgsqlHelper().ExecuteQuery(cmd
                ).Tables[0].Rows.Count;

            // Any existing row with this name blocks the insert, including role 0 accounts that
            // the grid does not show.
            if (count > 0)
            {
                UIMessageTip.ShowError($"当前用户名已存在，请更换其他用户名");
                return;
            }


            // The stored password is whatever getMd5Hash returns with the extra "ww" argument; the
            // change-password handler makes the same call, so the two must stay in step.
            string pwd = ComsStatic.getMd5Hash(uitbPass.Text, "ww");

            cmd = $@" INSERT INTO  usersys(uname,upassword,urole_id)VALUES('{uname}','{pwd}',1) ";

            int result = new NpgsqlHelper().ExecuteNonQuery(cmd);
            // Exactly one affected row counts as success; any other count is logged as a failure.
            if (result == 1)
                ComsStatic.ShowOKLog($"新增用户成功", uitbUsername.Text);
            else
                ComsStatic.ShowErrorLog($"新增用户失败", uitbUsername.Text);
            // Reloading rebinds the grid and also empties both text boxes.
            OnLoad(e);
        }

        /// <summary>
        /// Only the password of the row in m_id changes; the user name box is not read here.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            //修改用户密码
            if (string.IsNullOrEmpty(uitbPass.Text) || m_id == 0)
            {
                UIMessageTip.ShowError($"请输入合法的用户名和密码");
                return;
            }
            string pwd = ComsStatic.getMd5Hash(uitbPass.Text, "ww");
            string cmd = $"UPDATE usersys set upassword='{pwd}' where id ={m_id} ";

            int result = new NpgsqlHelper().ExecuteNonQuery(cmd);
            if (result == 1)
                ComsStatic.ShowOKLog($"修改用户密码成功", m_id.ToString());
            else
                ComsStatic.ShowErrorLog($"修改用户失败", m_id.ToString());
            OnLoad(e);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (m_id == 0)
            {
                UIMessageTip.ShowError($"请选择需要删除的账号");
                return;
            }
            // Delete changes the role to 0 instead of removing the row.
            string cmd = $"UPDATE usersys set urole_id=0 where id ={m_id} ";

            int result = new NpgsqlHelper().ExecuteNonQuery(cmd);
            if (result == 1)
                ComsStatic.ShowOKLog($"删除用户成功", m_id.ToString());
            else
                ComsStatic.ShowErrorLog($"删除用户失败", m_id.ToString());
            OnLoad(e);
        }

        /// <summary>
        /// Both text boxes use this handler. Every key is rejected unless it is an ASCII digit
        /// (48–57), an upper-case letter (65–90), a lower-case letter (97–122) or backspace (8).
        /// </summary>
        private void uitbPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((e.KeyChar >= 48 && e.KeyChar <= 57)|| (e.KeyChar >= 65 && e.KeyChar <= 90)|| (e.KeyChar >= 97 && e.KeyChar <= 122)|| (e.KeyChar == 8))
            {
                e.Handled = false;
            }
        }
    }
}
