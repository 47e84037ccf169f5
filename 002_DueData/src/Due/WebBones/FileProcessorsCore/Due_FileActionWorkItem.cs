/*
 * Complex-type work item whose only state is a text description that raises a change notification
 * when it changes.
 */
using Due.Globalization;
using Due.Sys;
using Due.Utils;
using Due.WebBones.FileProcessorsCore;
using FenreTix.Classes.GenericInterfaces;
using log4net;
using System.Collections.Concurrent;
using System.Runtime.Serialization;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace Due.WebBones.FileProcessorsCore
{
	public class Due_FileActionWorkItem : ComplexObject
	{
		private string _StateDescription;
		[DataMember]
		public string StateDescription
		{
			get
			{
				return _StateDescription;
			}
			set
			{
				// An assignment of the same value returns early, so no change notification fires
				// and subscribers see only real changes.
				if (_StateDescription == value)
					return;
				
				_StateDescription = value;
				OnPropertyChanged("StateDescription");
			}
		}

	}

} // end of namespace Due.WebBones.FileProcessorsCore
