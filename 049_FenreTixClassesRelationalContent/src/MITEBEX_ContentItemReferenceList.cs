using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;
using FenreTix.Classes.Xml;
using FenreTix.Classes.DesignPatterns.Adapter;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Codes;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Text;
using FenreTix.Classes.Membership;

namespace FenreTix.Classes.RelationalContents {
    /// <summary>
    /// Reference list bound to one owner item; codes are unique within the list and null entries
    /// are rejected.
    /// </summary>
    [DataObject]
    public sealed class MITEBEX_ContentItemReferenceList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_IContentItemReference>, MITEBEX_IContentItemReferenceList {
        private MITEBEX_IRoleSubSystem _lazyRoleSubSystem;
        private readonly MITEBEX_IContentItemsService _provider;
        private readonly MITEBEX_IRelationalContentItem _ownerItem;

        public MITEBEX_ContentItemReferenceList(MITEBEX_IRelationalContentItem owner) {
            // The owner is stored before the null check, but the throw means no instance with a
            // null owner escapes.
            _ownerItem = owner;

            if (owner == null) {
                throw new MITEBEX_ArgumentNullException(290, "owner", "Cannot initialize a content item references list using the a null RCI owner");
            }
            if (owner.Provider == null) {
                throw new MITEBEX_ArgumentNullException(291, "owner", "Cannot initialize a content item references list using the a null MITEBEX_IContentItemsSubSystem");
            }
            _provider = owner.Provider;
        }

        /// <summary>
        /// Returns a new ReferenceList filtered by value ContentType type
        /// </summary>
        public MITEBEX_IContentItemReferenceList GetByType(string referenceTypeName) {
            // The filtered list shares this list's owner and the same reference instances, so
            // changes to an item show in both lists.
            MITEBEX_ContentItemReferenceList newReferenceList = new MITEBEX_ContentItemReferenceList(Owner);
            foreach (MITEBEX_IContentItemReference reference in this) {
                if(reference.ValueContentType == referenceTypeName) {
                    newReferenceList.Add(reference);
                }
            }
            return newReferenceList;
        }

        /// <summary>
        /// A reference to the MITEBEX_IRoleSubSystem parent, lazy initialized the first type is accessed.
        /// </summary>
        public MITEBEX_IRoleSubSystem RoleSubSystem {
            get {
                // Null is not cached as a result, so a missing role subsystem is looked up again
                // on every access.
                if (_lazyRoleSubSystem == null) {
                    _lazyRoleSubSystem = _provider.FindService<MITEBEX_IRoleSubSystem>();
                }
                return _lazyRoleSubSystem;
            }
        }

        /// <summary>
        /// A read only reference to the parent MITEBEX_IContentItemsSubSystem
        /// </summary>
        public MITEBEX_IContentItemsService Provider {
            get { return _provider; }
        }

        /// <summary>
        /// Returns "reference" regardless the actual item type
        /// </summary>
        public override string GetInnerElementTagName() {
            return "reference";
        }

        /// <summary>
        /// Adds a new reference with the given parameters and returns the automatically assigned code
        /// </summary>
        public MITEBEX_ICode Add(string n, string v, string t) {
            // The reference creates its own code; the override of Add below throws if that code is
            // empty or already in the list.
            MITEBEX_ContentItemReference reference = new MITEBEX_ContentItemReference(_ownerItem, n, v, t);
            Add(reference);
            return reference.Code;
        }

        /// <summary>
        /// Adds a new RCI reference and ruturns back the code of the added item
        /// </summary>
        public MITEBEX_ICode Add(MITEBEX_IRelationalContentItem rci) {
            if(rci == null) {
                throw new MITEBEX_ArgumentNullException(1200, "rci", "Cannot add a null " + typeof(MITEBEX_IRelationalContentItem).FullName +  " reference");
            }
            // Content item references keep the item's code string as their value, which is what
            // Remove(rci) matches on.
            return Add(rci.Name, rci.CodeString, "ContentItem");
        }

        /// <summary>
        /// Adds a new Web Link reference and ruturns back the code of the added item
        /// </summary>
        public MITEBEX_ICode Add(Uri uri) {
            if (uri == null) {
                throw new MITEBEX_ArgumentNullException(1201, "uri", "Cannot add a null URI as a WebLink reference");
            }
            // A web address is stored as both the name and the value, so ContainsValue and
            // TryGetByValue work with the address text.
            return Add(uri.ToString(), uri.ToString(), "WebLink");
        }

        /// <summary>
        /// Removes all references for the given Relational Content Item
        /// </summary>
        public void Remove(MITEBEX_IRelationalContentItem rci) {
            if (rci == null) {
                throw new MITEBEX_ArgumentNullException(1202, "rci", "Cannot remove a null " + typeof(MITEBEX_IRelationalContentItem).FullName + " reference");
            }
            // Matches are collected first and removed afterwards, because removing while
            // enumerating this list would break the enumeration.
            List<MITEBEX_ContentItemReference> resultList = new List<MITEBEX_ContentItemReference>();
            foreach (MITEBEX_ContentItemReference reference in this) {
                // Every reference with this value is removed, not only the first, since one item
                // may be referenced under several codes.
                if (reference.Value == rci.CodeString) {
                    resultList.Add(reference);
                }
            }
            foreach (MITEBEX_ContentItemReference reference in resultList) {
                Remove(reference);
            }
        }

        public override string ToString() {
            StringBuilder resultStringBuilder = new StringBuilder();
            foreach (MITEBEX_ContentItemReference reference in this) {
                resultStringBuilder.AppendLine(reference.ToString());
            }
            return resultStringBuilder.ToString();
        }

        public MITEBEX_IContentItemReference this[string code] {
            get {
                return TryGetByCodeString(code);
            }
            set {
                if (string.IsNullOrEmpty(code)) {
                    throw new MITEBEX_ArgumentException(292, "Cannot insert a new content item reference without a valid code !");
                }
                // The code argument only has to be non-empty; the item is added under its own
                // CodeString, and the indexer never replaces an existing entry.
                Add(value);
            }
        }

        /// <summary>
        /// Overrides the base Add method in order to insert a new item in this collection
        /// </summary>
        public override void Add(MITEBEX_IContentItemReference item) {
            if (item == null) {
                throw new MITEBEX_ArgumentNullException(293, "Cannot insert a null content item reference", "item");
            }
            if (string.IsNullOrEmpty(item.CodeString) || item.Code == null) {
                throw new MITEBEX_ArgumentException(294, "Cannot add the given content item reference because its code is not valid! item=" + item, "item");
            }
            // Adding the very same instance again does nothing, while a different instance with an
            // equal code throws, so codes stay unique.
            MITEBEX_IContentItemReference addedBefore = this.TryGetByCodeString(item.CodeString);
            if (addedBefore != null) {
                if (object.ReferenceEquals(item, addedBefore)) {
                    return;
                } else {
                    throw new MITEBEX_ArgumentException(295, "Cannot add a reference with the same code of an existing one. " + Environment.NewLine + "Original Reference = " + addedBefore + Environment.NewLine + " New Reference = " + item);
                }
            }
            base.Add(item);
        }

        /// <summary>
        /// Returns the first reference to the refered item with the given code or null if it does have not been found.
        /// </summary>
        public MITEBEX_IContentItemReference TryGetByCodeString(string code) {
            foreach (MITEBEX_ContentItemReference reference in this) {
                // This is a linear scan, so cost grows with the list length; the first match wins.
                if (reference.CodeString == code) {
                    return reference;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first reference made to the given value or null if the value has not been found.
        /// </summary>
        public MITEBEX_IContentItemReference TryGetByValue(string val) {
            foreach (MITEBEX_ContentItemReference reference in this) {
                if (reference.Value == val) {
                    return reference;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true if the list contains a reference with the given code
        /// </summary>
        public bool ContainsCodeString(string code) {
            // Both helpers rely on the lookup returning null when there is no match, because null
            // entries can never be added.
            if(TryGetByCodeString(code) == null) { return false; }
            return true;
        }

        /// <summary>
        /// Returns true if the list contains a reference with the given value
        /// </summary>
        public bool ContainsValue(string val) {
            if (TryGetByValue(val) == null) { return false; }
            return true;
        }

        /// <summary>
        /// Always returns false since it does not allow for duplications
        /// </summary>
        public override bool AllowDuplicatedItems() {
            return false;
        }

        /// <summary>
        /// Always returns false since that does not allow for null items
        /// </summary>
        public override bool AllowNullItems() {
            return false;
        }

        /// <summary>
        /// Returns false since the items do not allow for a signature validity check at all
        /// </summary>
        public override bool CheckItemsValidityByReflectionInspection() {
            return false;
        }

        protected override MITEBEX_IContentItemReference GetNewItemInstance(XmlNode n) {
            // The XML node is not read here; the new reference only gets the owner, and its fields
            // are filled in later during deserialization.
            return new MITEBEX_ContentItemReference(_ownerItem);
        }


        /// <summary>
        /// Finds a DataSet copy resulting from filtering the content item references list by the given search string (in or) and returning only the items with the given reference type
        /// </summary>
        public DataSet FindAsDataSetBySearchString(string searchString, string referenceType, MITEBEX_IIdentityProfile identity) {
            MITEBEX_IContentItemReference[] array = this.FindAsArrayBySearchString(searchString, referenceType, identity);
            MITEBEX_DataAdapter adapter = new MITEBEX_DataAdapter();
            DataSet resultDataSet = adapter.GetDataSet<MITEBEX_IContentItemReference>(array);
            return resultDataSet;
        }

        /// <summary>
        /// Returns an array of references in this list that contains (in or) the given search string, and that have the given reference type.
        /// </summary>
        /// <param name="searchString">Search string (or fragment) to look in</param>
        /// <param name="referenceType">Reference type to filter with (* for any)</param>
        /// <param name="identity">Identity profile to use for the whole method execution</param>
        public MITEBEX_IContentItemReference[] FindAsArrayBySearchString(string searchString, string referenceType, MITEBEX_IIdentityProfile identity) {
            // The search string is converted through SafeCastToString before it reaches the base
            // search.
            string safeSearchString = MITEBEX_Utils.SafeCastToString(searchString);
            MITEBEX_IContentItemReference[] resultsArray = base.FindAsArrayBySearchString(safeSearchString, identity);
            List<MITEBEX_IContentItemReference> filteredReferencesList = new List<MITEBEX_IContentItemReference>();
            foreach(MITEBEX_IContentItemReference reference in resultsArray) {
                // "*" matches every reference type; any other value must equal ValueContentType
                // exactly, including letter case.
                if (reference.ValueContentType == referenceType || referenceType == "*") {
                    filteredReferencesList.Add(reference);
                }
            }
            resultsArray = filteredReferencesList.ToArray();
            return resultsArray;
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public DataSet FindAsUsernameAuthorizedMappingDataSetBySearchStringLoosyType(string searchString, string referenceTypeName, string mappingKey, string username) {
            // The method fails early when there is no role subsystem, because without it the
            // user's permissions cannot be checked.
            if (RoleSubSystem == null) {
                throw new MITEBEX_InvalidOperationException(296, "Cannot check the authorizations for the current request, because a RoleSubSystem is not avaiable in the system");
            }
            // An identity profile is built from the username and the role provider, and that one
            // profile is used for both the search and the permission filter.
            MITEBEX_IdentityProfile identityProfile = new MITEBEX_IdentityProfile(username, RoleSubSystem.Provider);
            MITEBEX_IContentItemReference[] items = this.FindAsArrayBySearchString(searchString, referenceTypeName, identityProfile);
            // Permission filtering runs after the type filter, so only references the user may
            // access under mappingKey go into the DataSet.
            List<MITEBEX_IContentItemReference> filteredReferencesList = MITEBEX_SecurityUtils.FilterByIdentityAuhorization<MITEBEX_IContentItemReference>(items, mappingKey, identityProfile);
            MITEBEX_DataAdapter adapter = new MITEBEX_DataAdapter();
            DataSet resultDataSet = adapter.GetDataSet<MITEBEX_IContentItemReference>(filteredReferencesList.ToArray());
            return resultDataSet;
        }

        /// <summary>
        /// Reference to the parent/container Relational Content Item
        /// </summary>
        public MITEBEX_IRelationalContentItem Owner {
            get { return _ownerItem; }
        }

        /// <summary>
        /// Applies a list of substitution rules (replace values) to every reference in this list
        /// </summary>
        public void ApplySubstitutionRules(MITEBEX_ISubstitutionRulesList rules) {
            if (rules == null) {
                throw new MITEBEX_ArgumentNullException(1348, "rules", "Cannot apply substitutions for a null rules list");
            }
            // Rules are applied to each reference in place; nothing is added to or removed from
            // the list.
            foreach (MITEBEX_IContentItemReference rciReference in this) {
                rciReference.ApplySubstitutionRules(rules);
            }
        }
    }
}
