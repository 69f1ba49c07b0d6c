/*
 * Sets which menu panels and item links on the page are visible, using the request and the current
 * user's SOLLAZO_Authority_List. A "type" value from 1 to 6 shows exactly one panel and ignores
 * permissions. If "type" is absent and "all" is present, each panel whose permission group the
 * user partly holds is shown. After either branch, and even when neither parameter is sent, every
 * item link is shown or left alone based on its own permissions. Visible is only ever set to true
 * here and is never reset to false.
 */
using System;
using Marriage_BLL;

public partial class marriage_admin_index_FunMenu : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The account check runs before any authority lookup or panel change.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        // This single authority instance answers every Contains check below, for both the panels
        // and the item links.
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        // "type" takes precedence over "all": with ?type=3&all=1 only panelhuodong is shown, and
        // the permission-based panel checks are skipped.
        if (Request["type"] != null)
        {
            // The panel is picked by number alone. type=4 shows panelpeidui, while a value such as
            // 7 or "x" falls to default and shows no panel.
            switch (Request["type"].ToString())
            {
                case "1":
                    panelhueiyuan.Visible = true;
                    break;
                case "2":
                    panelyuejian.Visible = true;
                    break;
                case "3":
                    panelhuodong.Visible = true;
                    break;
                case "4":
                    panelpeidui.Visible = true;
                    break;
                case "5":
                    paneltongji.Visible = true;
                    break;
                case "6":
                    panelxitongshezhi.Visible = true;
                    break;
                default:
                    break;
            }
        }
        else if (Request["all"] != null)
        {
            // A panel in the "all" branch opens when the user holds any one permission of its
            // group. This group covers all five VIP permissions and all five consume permissions,
            // so holding only ConsumeDelete still opens panelhueiyuan.
            if (authority.Contains(SOLLAZO_VIP_BLL.VIPQuery) || authority.Contains(SOLLAZO_VIP_BLL.VIPAllQuery) || authority.Contains(SOLLAZO_VIP_BLL.VIPAdd)
                || authority.Contains(SOLLAZO_VIP_BLL.VIPShow) || authority.Contains(SOLLAZO_VIP_BLL.VIPAllShow) || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAdd)
                || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow) || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeDelete) 
                || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeEdit) || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeShow)
                )
            {
                panelhueiyuan.Visible = true;
            }

            // Groups the VIP appointment and employee appointment permissions, each with Add,
            // AllShow, Delete, Edit and Show.
            if (authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppAdd) || authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppAllShow) 
                || authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppDelete) || authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppEdit) 
                || authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppShow) || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppAdd) 
                || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppAllShow) || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppDelete) 
                || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppEdit) || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppShow)
                )
            {
                panelyuejian.Visible = true;
            }

            // Besides the five activity permissions, this group includes the two Config
            // permissions duanxinfasong and xitongtixing, which the hdduanxinfasong and
            // xitongtishi items check further down.
            if (authority.Contains(SOLLAZO_Activity_BLL.ActivityAdd) || authority.Contains(SOLLAZO_Activity_BLL.ActivityAllShow) 
                || authority.Contains(SOLLAZO_Activity_BLL.ActivityDelete) || authority.Contains(SOLLAZO_Activity_BLL.ActivityEdit) 
                || authority.Contains(SOLLAZO_Activity_BLL.ActivityShow) || authority.Contains(SOLLAZO_Config_BLL.duanxinfasong)
                || authority.Contains(SOLLAZO_Config_BLL.xitongtixing)
                )
            {
                panelhuodong.Visible = true;
            }
            // Pairing and statistics panels each depend on one permission, diannaopeidui here and
            // tongjichaxun below.
            if (authority.Contains(SOLLAZO_Config_BLL.diannaopeidui))
            {
                panelpeidui.Visible = true;
            }
            // The five permissions in this group are the same five that the system-settings item
            // links check at the end of the method.
            if (authority.Contains(SOLLAZO_Employee_Account_BLL.AccountManager) || authority.Contains(SOLLAZO_Config_BLL.canshushezhi)
                || authority.Contains(SOLLAZO_Employee_BLL.EmployeeManager) || authority.Contains(SOLLAZO_Config_BLL.shujubeifen)
                || authority.Contains(SOLLAZO_Config_BLL.duanxinfasongConfig)
                )
            {
                panelxitongshezhi.Visible = true;
            }
            if (authority.Contains(SOLLAZO_Config_BLL.tongjichaxun))
            {
                paneltongji.Visible = true;
            }
        }


        //会员菜单
        if (authority.Contains(SOLLAZO_VIP_BLL.VIPQuery) || authority.Contains(SOLLAZO_VIP_BLL.VIPAllQuery))
        {
            // From here on, each item is judged only by its own permission, whichever panel branch
            // ran above. Where two constants are tested, such as Query and AllQuery, holding
            // either one is enough.
            hueiyuanchaxun.Visible = true;
        }


        if (authority.Contains(SOLLAZO_VIP_BLL.VIPAdd))
        {
            // An Add item needs its Add permission exactly; there is no "All" variant for adding.
            hueiyuantianjia.Visible = true;
        }

        if (authority.Contains(SOLLAZO_VIP_BLL.VIPShow) || authority.Contains(SOLLAZO_VIP_BLL.VIPAllShow))
        {
            // Show and AllShow are interchangeable for showing the management item.
            hueiyuanguanli.Visible = true;
        }

        if (authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAdd))
        {
            xiaofeidengji.Visible = true;
        }

        if (authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeShow) || authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow))
        {
            // The consume record item follows the same Show-or-AllShow rule as the VIP items
            // above.
            xiaofeijilu.Visible = true;
        }

        //约检菜单
        if (authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppAdd))
        {
            // Appointment items come in two families, VIP (VIPApp*) and employee (EmpApp*), each
            // with its own add item and query item.
            hueiyuanyuejian.Visible = true;
        }

        if (authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppShow) || authority.Contains(SOLLAZO_VIP_Appointment_BLL.VIPAppAllShow))
        {
            hyyuejianchaxun.Visible = true;
        }

        if (authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppAdd))
        {
            guwenyuejian.Visible = true;
        }
        if (authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppShow) || authority.Contains(SOLLAZO_Emp_Appointment_BLL.EmpAppAllShow))
        {
            guwenyuejianchaxun.Visible = true;
        }
        //活动菜单
        if (authority.Contains(SOLLAZO_Activity_BLL.ActivityAdd))
        {
            huodongtianjia.Visible = true;
        }
        if (authority.Contains(SOLLAZO_Activity_BLL.ActivityAllShow) || authority.Contains(SOLLAZO_Activity_BLL.ActivityShow))
        {
            // Either activity show permission makes the activity query item visible.
            huodongchaxun.Visible = true;
        }


        if (authority.Contains(SOLLAZO_Config_BLL.duanxinfasong))
        {
            // This item checks duanxinfasong, while the system-settings item named duanxinfasong
            // checks a different constant, duanxinfasongConfig. The two permissions are separate.
            hdduanxinfasong.Visible = true;
        }
        if (authority.Contains(SOLLAZO_Config_BLL.xitongtixing))
        {
            xitongtishi.Visible = true;
        }

        //系统设置
        if (authority.Contains(SOLLAZO_Employee_Account_BLL.AccountManager))
        {
            // Each system-settings item maps one-to-one to a single permission, with no either-or
            // pairs.
            yonghushezhi.Visible = true;
        }
        if (authority.Contains(SOLLAZO_Config_BLL.canshushezhi))
        {
            canshushezhi.Visible = true;
        }
        if (authority.Contains(SOLLAZO_Employee_BLL.EmployeeManager))
        {
            yuangongyuanli.Visible = true;
        }
        if (authority.Contains(SOLLAZO_Config_BLL.shujubeifen))
        {
            shujubeifen.Visible = true;
        }
        if (authority.Contains(SOLLAZO_Config_BLL.duanxinfasongConfig))
        {
            duanxinfasong.Visible = true;
        }
    }
}
