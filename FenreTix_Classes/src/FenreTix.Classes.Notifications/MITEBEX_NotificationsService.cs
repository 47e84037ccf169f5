/*
 * Routes notifications from observed generators to dispatchers according to a configurable rule
 * list. StartObserving subscribes OnNotification to a generator's event. For each incoming
 * notification, every matching rule yields one event object, which is handed to every dispatcher
 * in turn. Only the rules are written to and read from XML, under a "rules" element; dispatchers
 * are added in code through the Dispatchers list.
 */
using System.Collections.Generic;
using System.Xml;
using log4net;
using FenreTix.Classes.DesignPatterns.Observer;
using FenreTix.Classes.Services;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Notifications
{
    /// <summary>
    /// Observes services and hands each notification that one of its rules asks for to every
    /// dispatcher added to it. Its rules are part of its configuration.
    /// </summary>
    public class MITEBEX_NotificationsService : MITEBEX_Service
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_NotificationsService));

        private const string _rulesTagName = "rules";
        private const string _ruleTagName = "rule";

        private readonly List<MITEBEX_ObserverNotificationRule> _rules = new List<MITEBEX_ObserverNotificationRule>();
        private readonly List<MITEBEX_IObserverNotificationDispatcher> _dispatchers = new List<MITEBEX_IObserverNotificationDispatcher>();

        public MITEBEX_NotificationsService(MITEBEX_IService parent)
            : base(parent)
        {
        }

        public override string Name
        {
            get { return "Notifications service"; }
        }

        /// <summary>When the service cannot save its rules itself, they are saved with its parent's configuration.</summary>
        public bool SaveDataWillFallbackToParentSubSystemIfCantSave { get; set; }

        /// <summary>The rules: which notifications go to which destination.</summary>
        public List<MITEBEX_ObserverNotificationRule> Rules
        {
            get { return _rules; }
        }

        /// <summary>The dispatchers that deliver the notifications.</summary>
        public List<MITEBEX_IObserverNotificationDispatcher> Dispatchers
        {
            get { return _dispatchers; }
        }

        /// <summary>Starts receiving the notifications of <paramref name="generator"/>.</summary>
        public void StartObserving(MITEBEX_IObserverNotificationGenerator generator)
        {
            // There is no guard against double subscription: observing the same generator twice
            // makes each of its notifications be processed twice.
            generator.NotificationGenerated += OnNotification;
        }

        private void OnNotification(object sender, MITEBEX_ObserverNotification notification)
        {
            // Both loops run over array snapshots, so a rule or dispatcher that changes these
            // lists during dispatch does not break the enumeration. Such changes take effect from
            // the next notification.
            foreach (MITEBEX_ObserverNotificationRule rule in _rules.ToArray())
            {
                if (!rule.Matches(notification))
                    continue;
                // A new event is made per matching rule. With two matching rules and three
                // dispatchers, the dispatchers receive six calls, each rule's event going to all
                // three.
                MITEBEX_ObserverNotificationEvent evt = new MITEBEX_ObserverNotificationEvent(rule, notification);
                foreach (MITEBEX_IObserverNotificationDispatcher dispatcher in _dispatchers.ToArray())
                    dispatcher.DispatchNotification(sender, evt);
            }
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            // OwnerDocument is null only when parentNode is itself the XmlDocument, which is the
            // case the cast covers.
            XmlDocument doc = parentNode.OwnerDocument ?? (XmlDocument)parentNode;
            XmlElement rules = doc.CreateElement(_rulesTagName);
            // The rules element is written even when the list is empty.
            parentNode.AppendChild(rules);
            foreach (MITEBEX_ObserverNotificationRule rule in _rules)
            {
                XmlElement e = doc.CreateElement(_ruleTagName);
                rules.AppendChild(e);
                rule.SerializeIntoXmlNode(e);
            }
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            // The list is cleared first, so reloading replaces the rules rather than appending to
            // them. Without a rules element, the service ends up with no rules.
            _rules.Clear();
            XmlNode rules = nodo.SelectSingleNode(_rulesTagName);
            if (rules == null)
                return;
            foreach (XmlNode n in rules.SelectNodes(_ruleTagName))
            {
                MITEBEX_ObserverNotificationRule rule = new MITEBEX_ObserverNotificationRule();
                rule.FromXmlNode(n);
                _rules.Add(rule);
            }
        }
    }
}
