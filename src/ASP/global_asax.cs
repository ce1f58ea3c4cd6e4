namespace ASP {
    
    
    /// <summary>
    /// The site's application class, under the name that the page compiler gives the class of
    /// Global.asax. The compiled pages cast the running application to it.
    /// </summary>
    public class global_asax : System.Web.HttpApplication {
    }
}
