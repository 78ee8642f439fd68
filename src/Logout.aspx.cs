/*
 * Logs the current user out by removing their user id from the application-wide active-user list
 * under an application lock. It then clears the session and redirects to the start page, passing
 * the server, database suffix and connection values that were read before clearing. With no user
 * in the session, it only redirects.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Usadi.Valid49.BO;
using CoreNET.Common.Base;

public class Logout : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["DataUser"] == null)
        {
            Response.Redirect("~/Sipkd.aspx?New=Y");
            return;
        }

        WebuserControl wu = (WebuserControl)Session["DataUser"];

        Application.Lock();
        ArrayList alDataUsers = (ArrayList)Application["DataUsers"];

        // ArrayList.Remove drops only the first match, so the loop repeats until every copy of the
        // id is gone.
        while (alDataUsers.Contains(wu.Userid.Trim()))
        {
            alDataUsers.Remove(wu.Userid.Trim());
        }

        string sKoneksi = (string)Session["KONEKSI"];
        string sServer = (string)Session[ConstantApp.SESSION_SERVER];
        string sFile = (string)Session[ConstantApp.SESSION_DB];
        string sSufix = "";

        if (sFile != null)
        {
            // Keeps the text after the second underscore: "A_B_C" becomes "C", while "A_B" gives
            // an empty suffix.
            sSufix = sFile.Substring(sFile.IndexOf("_") + 1);

            if (sSufix.IndexOf("_") == -1)
            {
                sSufix = "";   
            }
            else
            {
                sSufix = sSufix.Substring(sSufix.IndexOf("_") + 1);
            }
        }

        Application["DataUsers"] = alDataUsers;
        Application.UnLock();
        Session.Abandon();
        Session.RemoveAll();
        Session[ConstantApp.SESSION_SERVER] = sServer;
        Response.Redirect("~/Sipkd.aspx?New=Y&Svr=" + sServer + "&Sufix=" + sSufix + "&Koneksi=" + sKoneksi);
    }
}
