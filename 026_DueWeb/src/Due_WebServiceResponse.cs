namespace Due.Web
{
    using System;

    using Due.Sys;

    /// <summary>
    /// Serializable class used in Web Services IPC
    /// </summary>
    public class Due_WebServiceResponse :
        Due_IHasCode, Due_IHasCode<string>, Due_IHasDescriptionGetSet
    {
        /// <summary>
        /// Gets or sets the code associated to the response.
        /// </summary>
        public string Code
        {
            // Public get and set on every property so the response can be serialized both ways.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description associated to the response.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets an object with additoional info.
        /// </summary>
        public string Info
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets an amount indicating the load of the web service (min value = 0, max value = 100)
        /// </summary>
        /// <value>The service percentual load.</value>
        public int ServicePercentualLoad
        {
            // No range check here; 0 to 100 is kept by the caller, as GetServicePercentualLoad
            // clamps to it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a DateTime indicating the next available time the service can response to a request.
        /// </summary>
        /// <value>Next Availability.</value>
        public DateTime ServiceNextGrantedAvailability
        {
            // Left unset, this is DateTime.MinValue. Due_BaseWS computes its own value from local
            // time.
            get;
            set;
        }
    }
}
