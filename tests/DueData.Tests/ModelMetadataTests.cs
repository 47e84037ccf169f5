using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Due.Data;
using Due.UpgradeServer.DownloadTracking;
using Due_LicenzeDAL;
using Xunit;

namespace DueData.Tests
{
    /// <summary>
    /// Every context is built on the metadata that the connection strings name
    /// (res://Assembly/ContextName.csdl|.ssdl|.msl): the resources must be there and describe
    /// every entity type, property and relationship that the classes declare.
    /// </summary>
    public class ModelMetadataTests
    {
        static XDocument Resource(Assembly assembly, string name)
        {
            using (Stream s = assembly.GetManifestResourceStream(name))
            {
                Assert.True(s != null, "missing resource " + name + " in " + assembly.GetName().Name);
                return XDocument.Load(s);
            }
        }

        [Theory]
        [InlineData(typeof(Due_EntitiesDM))]
        [InlineData(typeof(LicenzeEntities))]
        [InlineData(typeof(AI_DownloadTrackingEntities))]
        public void ModelMetadataDescribesTheClasses(Type contextType)
        {
            Assembly assembly = contextType.Assembly;
            XDocument csdl = Resource(assembly, contextType.Name + ".csdl");
            Resource(assembly, contextType.Name + ".ssdl");
            Resource(assembly, contextType.Name + ".msl");
            XNamespace edm = csdl.Root.Name.Namespace;

            var container = csdl.Root.Element(edm + "EntityContainer");
            Assert.Equal(contextType.Name, (string)container.Attribute("Name"));

            var relationships = assembly.GetCustomAttributes(typeof(EdmRelationshipAttribute), false).Cast<EdmRelationshipAttribute>()
                .Select(r => r.RelationshipNamespaceName + "." + r.RelationshipName).ToList();
            foreach (Type t in assembly.GetTypes())
            {
                var entity = (EdmEntityTypeAttribute)Attribute.GetCustomAttribute(t, typeof(EdmEntityTypeAttribute));
                if (entity == null) continue;
                var type = csdl.Root.Elements(edm + "EntityType").SingleOrDefault(e => (string)e.Attribute("Name") == entity.Name);
                Assert.True(type != null, "no EntityType " + entity.Name);
                foreach (PropertyInfo p in t.GetProperties())
                {
                    if (Attribute.IsDefined(p, typeof(EdmScalarPropertyAttribute)))
                        Assert.True(type.Elements(edm + "Property").Any(e => (string)e.Attribute("Name") == p.Name), entity.Name + "." + p.Name);
                    var nav = (EdmRelationshipNavigationPropertyAttribute)Attribute.GetCustomAttribute(p, typeof(EdmRelationshipNavigationPropertyAttribute));
                    if (nav != null)
                    {
                        Assert.Contains(nav.RelationshipNamespaceName + "." + nav.RelationshipName, relationships);
                        Assert.True(type.Elements(edm + "NavigationProperty").Any(e => (string)e.Attribute("Name") == p.Name), entity.Name + "." + p.Name);
                    }
                }
            }
        }
    }
}
