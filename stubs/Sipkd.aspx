<%-- Stand-in for the application's sign-in page, which is not part of this project. --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="System.Collections" %>
<%@ Import Namespace="CoreNET.Common.Base" %>
<%@ Import Namespace="Usadi.Valid49.BO" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        Application.Lock();
        ArrayList alDataUsers = (ArrayList)Application["DataUsers"] ?? new ArrayList();
        if (Request["User"] != null)
        {
            WebuserControl wu = new WebuserControl();
            wu.Userid = Request["User"];
            Session["DataUser"] = wu;
            Session[ConstantApp.SESSION_SERVER] = Request["Svr"];
            Session[ConstantApp.SESSION_DB] = Request["Db"];
            Session["KONEKSI"] = Request["Koneksi"];
            alDataUsers.Add(wu.Userid);
        }
        Application["DataUsers"] = alDataUsers;
        Response.Write(String.Join(",", (string[])alDataUsers.ToArray(typeof(string))));
        Application.UnLock();
    }
</script>
