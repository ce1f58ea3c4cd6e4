using System.Web.UI;

namespace BBMASTER.WEB
{
    /// <summary>
    /// Base page of the setup forms. The sign-in that it stands for lives outside this part of the
    /// program, so it adds nothing to a plain page here.
    /// </summary>
    public class FormAuthentication : Page
    {
    }
}
