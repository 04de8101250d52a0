// Stand-in for the maker's CsApp.view.CenterEvents: the list of listeners, the form first.
using System;
using System.Collections.Generic;
using System.Linq;

namespace CsApp.view
{
    public class CenterEvents
    {
        public List<object> list = new List<object>();
        public Lib.model.Model model;

        public CenterEvents(MainForm form)
        {
            list.Add(form);
        }

        /// <summary>
        /// The open panel of that type, or null.
        /// </summary>
        public DockBase ContainForm(Type type)
        {
            return list.OfType<DockBase>().FirstOrDefault(x => x.GetType() == type);
        }
    }
}
