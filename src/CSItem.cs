/*
 * Base wrapper for native items, exposing their parent and own check states and a conflict flag.
 * Every get and set calls the native object through the handle, with no value kept on the managed
 * side.
 */
using System;

namespace csdb
{
    public class CSItem : CSObject
    {
        public CSItem(UIntPtr handle) : base(handle)
        {
        }

        public eCheckState ChildCheckState
        {
            get { return CDLLFunctions.getChildCheckState_Item(m_handle); }
        }

        public eCheckState CheckState
        {
            get { return CDLLFunctions.getCheckState_Item(m_handle); }
        }

        public bool ConflictDetected
        {
            get { return CDLLFunctions.getConflictDetected_Item(m_handle); }
            set { CDLLFunctions.setConflictDetected_Item(m_handle, value); }
        }
    }
}
