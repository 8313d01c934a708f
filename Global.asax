<%@ Application Language="C#" %>
<%@ Import Namespace="System.Security.Principal" %>
<%@ Import Namespace="System.Web.Mvc" %>
<script runat="server">
    void Application_Start()
    {
        System.Web.Routing.RouteTable.Routes.MapMvcAttributeRoutes();
    }

    void Application_AuthenticateRequest()
    {
        Context.User = new GenericPrincipal(new GenericIdentity(Request.ServerVariables["REMOTE_USER"] ?? ""), null);
    }
</script>
