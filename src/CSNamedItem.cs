/*
 * Adds name and documentation text to an item. Each get and set goes straight to the native
 * object, so no managed copy can fall out of step.
 */
using System;

namespace csdb
{
    public class CSNamedItem : CSItem
    {
        public CSNamedItem(UIntPtr handle)
            : base(handle)
        {
        }

        public string Name
        {
            get { return CDLLFunctions.getName_NamedItem(m_handle); }
            set { CDLLFunctions.setName_NamedItem(m_handle, value); }
        }

        public string Documentation
        {
            get { return CDLLFunctions.getDocumentation_NamedItem(m_handle); }
            set { CDLLFunctions.setDocumentation_NamedItem(m_handle, value); }
        }
    }
}
