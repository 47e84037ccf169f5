/*
 * Writes XML data items and their handling traces through data-model functions, and reads compact
 * views of items and tracking rows as lists. Each method opens its own data model in a using block
 * and disposes it before returning. The two write methods read the new row's ID from an output
 * ObjectParameter that the function fills in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Due.Data;
using Due.Utils;
using FenreTix.Classes.Utils;

namespace Due.XmlDataItems
{
    // ***********************************************************************  

    public class Due_XmlDataItemsManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        #region XmlDataItem

        /// <summary>
        /// EnqueueXmlDataItem
        /// </summary>
        /// <returns>Id</returns>
        public int EnqueueXmlDataItemEnqueueXmlDataItem(int typeID, string contextName, string contextDescription, string targetUserIDsCSV, XmlDocument data)
        {
            // Turns the XmlDocument into a string with SafeCastToString, then passes it to the
            // string overload, which does all the database work.
            return EnqueueXmlDataItemEnqueueXmlDataItem(typeID, contextName, contextDescription, targetUserIDsCSV, data.SafeCastToString());
        }

        /// <summary>
        /// EnqueueXmlDataItem
        /// </summary>
        /// <returns>Id</returns>
        public int EnqueueXmlDataItemEnqueueXmlDataItem(int typeID, string contextName, string contextDescription, string targetUserIDsCSV, string data)
        {
            using (var dm = GetNewDataModel())
            {
                // The ID comes back through this output parameter, not through a return value; its
                // name and int type describe the function's output argument.
                var newIdParameter = new System.Data.Objects.ObjectParameter("newXmlDataItemId", typeof(int));
                // The function's results are only visible through newIdParameter.Value after this
                // call returns.
                dm.EnqueueXmlDataItem(typeID, contextName, contextDescription, targetUserIDsCSV, data, newIdParameter);
                if (newIdParameter == null)
                    throw new InvalidOperationException("EnqueueXmlDataItemEnqueueXmlDataItem: New ID parameter is null");
                // Throws rather than returning a made-up ID when the function left the output
                // unset.
                if (newIdParameter.Value == null)
                    throw new InvalidOperationException("EnqueueXmlDataItemEnqueueXmlDataItem: New ID parameter VALUE is null");

                return newIdParameter.Value.ToInt32NotNullable(-1);
            }
        }

        /// <summary>
        /// TraceXmlDataItemHandling
        /// </summary>
        /// <returns>Id</returns>
        public int TraceXmlDataItemHandling(int xmlDataItemID, int handlingState, string handlingResultDescription)
        {
            using (var dm = GetNewDataModel())
            {
                // Same output-parameter pattern as the enqueue method, here returning the ID of
                // the new tracking row for xmlDataItemID.
                var newIdParameter = new System.Data.Objects.ObjectParameter("newXmlDataItemTrackingId", typeof(int));
                dm.TraceXmlDataItemHandling(xmlDataItemID, handlingState, handlingResultDescription, newIdParameter);
                if (newIdParameter == null)
                    throw new InvalidOperationException("TraceXmlDataItemHandling: New ID parameter is null");
                // Throws if no tracking ID was written back by the call.
                if (newIdParameter.Value == null)
                    throw new InvalidOperationException("TraceXmlDataItemHandling: New ID parameter VALUE is null");

                return newIdParameter.Value.ToInt32NotNullable(-1);
            }
        }

        #endregion        

        #region XmlDataItems Views

        /// <summary> Retrieves list of compact XmlDataItems </summary>
        public List<XmlDataItemsCompactViewForLocalSyncToolClient> GetXmlDataItemsForLocalSyncToolClient()
        {
            // ToList runs the query while dm is still open; a deferred query returned from here
            // would be enumerated only after the using block had disposed the model.
            using (var dm = GetNewDataModel())
                return dm.XmlDataItemsCompactViewForLocalSyncToolClients.Select(c => c).ToList();
        }

        /// <summary> Retrieves list of compact XmlDataItems </summary>
        public List<XmlDataItemsCompactViewSentByLocalSyncToolClient> GetXmlDataItemsSentByLocalSyncToolClients()
        {
            using (var dm = GetNewDataModel())
                return dm.XmlDataItemsCompactViewSentByLocalSyncToolClients.Select(c => c).ToList();
        }

        /// <summary> Retrieves list of compact XmlDataItemsTracking </summary>
        public List<XmlDataItemsTrackingCompactViewSentByLocalSyncToolClient> GetXmlDataItemsTrackingSentByLocalSyncToolClients()
        {
            // Returns tracking rows for every item; the overload below narrows the rows to a
            // single item.
            using (var dm = GetNewDataModel())
                return dm.XmlDataItemsTrackingCompactViewSentByLocalSyncToolClients.Select(c => c).ToList();
        }

        /// <summary> Retrieves list of compact XmlDataItemsTracking filtered by ID </summary>
        public List<XmlDataItemsTrackingCompactViewSentByLocalSyncToolClient> GetXmlDataItemsTrackingSentByLocalSyncToolClients(int xmlDataItemID)
        {
            // The ID filter is part of the query itself, so the list holds only rows whose ID
            // equals xmlDataItemID, and it is filled before dm is disposed.
            using (var dm = GetNewDataModel())
                return (from c in dm.XmlDataItemsTrackingCompactViewSentByLocalSyncToolClients
                        where (c.ID == xmlDataItemID)
                        select c).ToList();
        }

        #endregion

    } // end class

    // ***********************************************************************
} // end namespace
