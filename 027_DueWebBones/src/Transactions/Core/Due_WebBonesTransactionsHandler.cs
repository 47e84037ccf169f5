/*
 * Holds a single process-wide proxy and credential pair for the e-commerce web service, with
 * login, logout and re-login-if-needed operations. Each operation first checks that a proxy has
 * been assigned.
 */
using System;
using System.Reflection;
using log4net;
using FenreTix.Classes.ECommerce.Web;

namespace Due.WebBones.Transactions.Core {
  public static class Due_WebBonesTransactionsHandler {
    static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    static private NJC_ECommerceWSProxy _webBonesECommerceProxy;
    static public NJC_ECommerceWSProxy WebBonesECommerceProxy {
      get { return _webBonesECommerceProxy; }
      set { _webBonesECommerceProxy = value; }
    }

    static public String Username { get; set; }
    static public String Password { get; set; }

    static public Boolean Login() {
      CheckContext("login");
      // Login now
      return WebBonesECommerceProxy.Service.Login(Username, Password);
    }

    /// <summary>
    /// Asks the proxy whether the session is still authenticated and logs in again with the stored
    /// credentials only when it is not.
    /// </summary>
    static public Boolean EnsureAuthentication() {
      CheckContext("ensure authentication");

      // Check login
      if (WebBonesECommerceProxy.IsAuthenticated())
        return true;

      // Not yet authenticated, relogin
      return Login();
    }

    static public void Logout() {
      CheckContext("logout");
      // Logout now
      WebBonesECommerceProxy.Service.LogOut();
    }

    /// <summary>
    /// Throws InvalidOperationException naming the attempted operation when no proxy is assigned.
    /// </summary>
    static private void CheckContext(String operation) {
      if (WebBonesECommerceProxy == null)
        throw new InvalidOperationException("Cannot " + operation + " with a null ecommerce web service proxy");
    }
  }
}
