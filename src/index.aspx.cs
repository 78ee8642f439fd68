/*
 * On the first load only, a request value msg equal to msg01 puts a menu-mapping error text into
 * ulbl_message. Any other value leaves the label as it is.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CoreNET.Common.Base;
using Usadi.Valid49.BO;
using System.Data.SqlClient;
using CoreNET.Common;




public class pSistem_Default : System.Web.UI.Page
{
    protected Label ulbl_message;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack && Request["msg"] == "msg01")
        {
            ulbl_message.Text = "URL error. Cek mapping menu-template page!";
        }
    }
}
