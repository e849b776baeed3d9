using System;
using System.Collections;

namespace csdb
{
    /// <summary>
    /// Maps native handles to their managed wrappers so each native object has at most one live
    /// wrapper at a time.
    /// </summary>
    public class ObjectMapper
    {
        /// <summary>
        /// Keyed by handle, values are WeakReferences, so the table never keeps a wrapper alive; an
        /// entry whose target was collected is replaced on the next lookup.
        /// </summary>
        static Hashtable m_objectTable = new Hashtable();

        /*
         * This method is dangerous since Cs_object::handle is public. Adding new objects
         * to the m_objectTable can mess it up.
         * Ideally we should call the private constructor of the C# object. I couldn"t find suitable way for that.
         * Another alternative could be, that we make the Cs_object constructor protected and derive a CS_object_accessor
         * class from Cs_object that exposes the protected constructor.
        */
        internal static void RegisterObject(CSBase obj)
        {
            // A later registration for the same handle overwrites the earlier entry.
            m_objectTable[obj.Handle] = new WeakReference(obj);
        }

        /// <summary>
        /// Returns the wrapper for a handle, reusing a live one if present; returns null for a zero
        /// handle or an unknown class type.
        /// </summary>
        public static CSBase createCSObject(UIntPtr handle)
        {
            if (handle == UIntPtr.Zero)
                return null;

            // The lookup and the creation of a new wrapper happen under one lock, so two threads
            // cannot both build a wrapper for the same handle.
            lock (m_objectTable)
            {
                try
                {
                    // Hashtable returns null for a missing key rather than throwing.
                    object objRef = m_objectTable[handle];
                    if (objRef != null)
                    {
                        //The reference must be casted first to the WeakReference class, otherwise
                        //the following cast doesn't work.
                        CSBase csObj = (CSBase)((WeakReference)objRef).Target;
                        // A null Target means the earlier wrapper was collected, so a new one is
                        // built below for the same handle.
                        if (csObj != null)
                        {
                            /*Since there is already an object with this handle we have to 
                            release the handle that we obtained with this wrapper method call. */
                            CDLLFunctions.releaseHandle(handle);
                            // The caller gets the existing wrapper, and the handle passed in is
                            // already released at this point.
                            return csObj;
                        }
                    }
                }
                catch (Exception)
                {
                    //whatever exception was thrown does not matter here
                }

                // The native class type decides which wrapper class is built; the constructors
                // take ownership of the handle.
                eClassType eType = (eClassType)CDLLFunctions.getClassType(handle);
                switch (eType)
                {
                    case eClassType.Task:
                        return new CSTask(handle);
                    case eClassType.Resource:
                        return new CSResource(handle);
                    case eClassType.FreeDaySet:
                        return new CSFreeDaySet(handle);
                    case eClassType.ResourceRoot:
                        return new CSResourceRoot(handle);
                    case eClassType.Root:
                        return new CSRoot(handle);
                    case eClassType.ResourceAssignment:
                        return new CSResourceAssignment(handle);
                    case eClassType.ProjectRoot:
                        return new CSProjectRoot(handle);
                    case eClassType.CalendarEntry:
                        return new CSCalendarEntry(handle);
                    case eClassType.DailyAvailability:
                        return new CSDailyAvailability(handle);
                    case eClassType.CalendarReference:
                        return new CSCalendarReference(handle);
                    case eClassType.Dependency:
                        return new CSDependency(handle);
                    case eClassType.Calendar:
                        return new CSCalendar(handle);
                    case eClassType.SprintAssignment:
                        return new CSSprintAssignment(handle);
                    case eClassType.Issue:
                        return new CSIssue(handle);
                    case eClassType.ExtraAvailability:
                        return new CSDailyAvailability(handle);
                    case eClassType.Collection:
                        return new CSCollection(handle);
                    case eClassType.Configuration:
                        return new CSConfiguration(handle);
                    case eClassType.FileInclude:
                        return new CSFileInclude(handle);
                    case eClassType.StoredObject:
                        return new CSStoredObject(handle);
                    default:
                        // The handle is released here because no wrapper will own it.
                        CDLLFunctions.releaseHandle(handle);
                        break;
                }
            }

            return null;
        }
    }

}
