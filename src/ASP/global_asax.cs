namespace ASP {
    using System;
    using System.Web;

    /// <summary>
    /// The application class (~/global.asax, precompiled): loads the settings tables into
    /// Application at start and keeps the count of open sessions in logincount.
    /// </summary>
    public class global_asax : System.Web.HttpApplication {

        protected void Application_Start(object sender, EventArgs e) {
            Application["logincount"] = 0;
            WebContext f = new WebContext();
            f.xx_update(_table.xxkgb);
            f.xx_update(_table.xtxxb);
        }

        protected void Session_Start(object sender, EventArgs e) {
            Application.Lock();
            Application["logincount"] = (int)Application["logincount"] + 1;
            Application.UnLock();
        }

        protected void Session_End(object sender, EventArgs e) {
            Application.Lock();
            Application["logincount"] = (int)Application["logincount"] - 1;
            Application.UnLock();
        }
    }
}
