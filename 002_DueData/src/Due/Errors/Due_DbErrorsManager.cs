/*
 * Reads and clears the error log through a fresh data model for each call. Each method opens its
 * own context, runs one query or the cleanup routine, and disposes the context before returning,
 * so the calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Due.Catalog;
using Due.Data;
using Due.Sys;
using log4net;

namespace Due.Errors
{
    public class Due_DbErrorsManager : Due_EntitiesBaseProvider<Due_EntitiesDM> {

        public int GetErrorsCount() {
            int result; 
            using (var dataContext = GetNewDataModel())
            {
                result = dataContext.Errors.Select(a => a).Count();
            }
            return result;
        }

        public List<Error> GetErrors()
        {
            List<Error> result;
            using (var dataContext = GetNewDataModel())
            {
                // ToList runs inside the using block, so the rows are fully loaded before the
                // context is disposed.
                result = dataContext.Errors.Select(a => a).ToList();
            }
            return result;
        }
        
        public void Cleanup()
        {
            using (var dataContext = GetNewDataModel())
            {
                dataContext.CleanupErrorsLog();

            }

        }

        //Default ctor
        public Due_DbErrorsManager()
        { }

    }
}
