using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using WakeOnLan.Models;
using WakeOnLan.Helpers;

namespace WakeOnLan.Controllers
{
    [Authorize]
    public class WakeController : Controller
    {
        // GET: Wake
        [Route("")]
        public ActionResult Index()
        {
            var wvm = new WakeViewModel
            {
                RegisteredMachines = GetMachines()
            };

            return View(wvm);
        }

        List<Computer> GetMachines()
        {
            // Each Machine element needs Name, MAC, IP and MASK children; a missing one makes
            // Element return null and Value throw.
            return XElement.Load(Server.MapPath("~/App_Data/Machines.xml")).Elements("Machine")
                .Select(x => new Computer
                {
                    Name = x.Element("Name").Value,
                    MAC = x.Element("MAC").Value,
                    IPAddress = x.Element("IP").Value,
                    Subnet = x.Element("MASK").Value
                })
                .ToList();
        }

        [Route("{machine}")]
        public ActionResult WakeMachine(string machine)
        {
            machine = machine.ToLower().Trim();

            // SingleOrDefault throws if two entries normalize to the same name, such as "PC1" and
            // " pc1 ".
            var search = GetMachines().SingleOrDefault(x => x.Name.ToLower().Trim() == machine);
            var wvm = new WakeViewModel();

            if (search != null)
            {
                Helpers.WakeOnLan.WakeUp(search);
                wvm.WakeMachine = search;
                wvm.Success = true;
            }
            else
            {
                // The name shown back is the lowercased, trimmed form of what was requested.
                wvm.WakeMachine = new Computer { Name = machine };
                wvm.Success = false;
            }

            return View(wvm);
        }
    }

}
