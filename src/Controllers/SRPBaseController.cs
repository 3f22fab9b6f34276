/*
 * MVC controller base whose helpers wrap a message and its severity in a MessageInfo, then store
 * it for the current view and the following request.
 */
using ServerResponsePattern.Models;
using System.Web.Mvc;

namespace ServerResponsePattern.Controllers
{
    public class SRPBaseController : Controller
    {
        public virtual void PostErrorMessage(string msg)
        {
            PostMessage(msg, MessageType.Error);
        }

        public virtual void PostWarningMessage(string msg)
        {
            PostMessage(msg, MessageType.Warning);
        }

        public virtual void PostSuccessMessage(string msg)
        {
            PostMessage(msg, MessageType.Success);
        }

        public virtual void PostMessage(string msg, MessageType type = MessageType.Info)
        {
            var m = new MessageInfo(type, msg);

            // TempData keeps the message across a redirect, while the ViewBag copy reaches a view
            // rendered in this same request.
            TempData["StatusMessage"] = m;
            ViewBag.StatusMessage = m;
        }
    }
}
