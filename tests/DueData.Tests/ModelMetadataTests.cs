/*
 * Checks, for each of three entity contexts, that the metadata resources in the context's assembly
 * load, compile into mapping views and agree with the attributes on the generated classes. The
 * csdl, ssdl and msl are read as XML from manifest resources and fed to the EF item collections.
 * The csdl XML is then walked by hand. Each assembly-level relationship attribute must match an
 * Association's end multiplicities. Each entity-typed class must have an EntityType whose Property
 * and NavigationProperty elements cover its attributed properties.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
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
    /// (res://Assembly/ContextName.csdl|.ssdl|.msl): the resources must be there, load together
    /// without error (read by EF6's loader of the same EF4 formats, since Mono's System.Data.Entity
    /// ships without EF's schema files) and describe every entity type, property and relationship
    /// that the classes declare.
    /// </summary>
    public class ModelMetadataTests
    {
        static XDocument Resource(Assembly assembly, string name)
        {
            // The name must match the manifest resource name exactly; a null stream fails the fact
            // with the assembly's name, instead of an exception inside XDocument.Load.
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
        public void ModelMetadataLoadsAndDescribesTheClasses(Type contextType)
        {
            Assembly assembly = contextType.Assembly;
            XDocument csdl = Resource(assembly, contextType.Name + ".csdl");
            XDocument ssdl = Resource(assembly, contextType.Name + ".ssdl");
            XDocument msl = Resource(assembly, contextType.Name + ".msl");
            // The loaders throw a MetadataException that lists every schema or mapping error; then
            // the mapping views must compile.
            var edmItems = new EdmItemCollection(new[] { csdl.CreateReader() });
            var storeItems = new StoreItemCollection(new[] { ssdl.CreateReader() });
            var errors = new List<EdmSchemaError>();
            // GenerateViews puts the mapping errors into the list, and the assertion below prints
            // them all in its message.
            new StorageMappingItemCollection(edmItems, storeItems, new[] { msl.CreateReader() }).GenerateViews(errors);
            Assert.True(errors.Count == 0, string.Join("\n", errors.Select(e => e.Message)));
            // The namespace is taken from the root, so the element lookups work with whichever
            // CSDL schema version the document declares.
            XNamespace edm = csdl.Root.Name.Namespace;

            var container = csdl.Root.Element(edm + "EntityContainer");
            // The container must carry the context class's name, because the metadata resources
            // are looked up by that same name.
            Assert.Equal(contextType.Name, (string)container.Attribute("Name"));

            var relationships = new List<string>();
            foreach (EdmRelationshipAttribute r in assembly.GetCustomAttributes(typeof(EdmRelationshipAttribute), false))
            {
                // Names are kept with their namespace so that navigation properties can be checked
                // against them. The Single call fails the fact if the csdl holds no association of
                // this name, or more than one.
                relationships.Add(r.RelationshipNamespaceName + "." + r.RelationshipName);
                // Both ends have the multiplicity (ZeroOrOne, One, Many) of the model's association.
                var ends = csdl.Root.Elements(edm + "Association").Single(a => (string)a.Attribute("Name") == r.RelationshipName)
                    .Elements(edm + "End").ToDictionary(e => (string)e.Attribute("Role"), e => (string)e.Attribute("Multiplicity"));
                // Indexed by the enum's value: ZeroOrOne (0) maps to "0..1", One (1) to "1" and
                // Many (2) to "*", so a Many end must read "*".
                string[] m = { "0..1", "1", "*" };
                Assert.True(ends[r.Role1Name] == m[(int)r.Role1Multiplicity] && ends[r.Role2Name] == m[(int)r.Role2Multiplicity], r.RelationshipName);
            }
            foreach (Type t in assembly.GetTypes())
            {
                var entity = (EdmEntityTypeAttribute)Attribute.GetCustomAttribute(t, typeof(EdmEntityTypeAttribute));
                // Types without the entity attribute, such as the context class itself, are
                // skipped.
                if (entity == null) continue;
                var type = csdl.Root.Elements(edm + "EntityType").SingleOrDefault(e => (string)e.Attribute("Name") == entity.Name);
                // SingleOrDefault plus this assertion reports a missing type by name; two types of
                // the same name would throw instead.
                Assert.True(type != null, "no EntityType " + entity.Name);
                foreach (PropertyInfo p in t.GetProperties())
                {
                    // Only scalar-attributed properties need a matching Property element;
                    // navigation properties are checked separately below.
                    if (Attribute.IsDefined(p, typeof(EdmScalarPropertyAttribute)))
                        Assert.True(type.Elements(edm + "Property").Any(e => (string)e.Attribute("Name") == p.Name), entity.Name + "." + p.Name);
                    var nav = (EdmRelationshipNavigationPropertyAttribute)Attribute.GetCustomAttribute(p, typeof(EdmRelationshipNavigationPropertyAttribute));
                    if (nav != null)
                    {
                        // A navigation property must name a relationship the assembly declares and
                        // have a NavigationProperty element of the same name.
                        Assert.Contains(nav.RelationshipNamespaceName + "." + nav.RelationshipName, relationships);
                        Assert.True(type.Elements(edm + "NavigationProperty").Any(e => (string)e.Attribute("Name") == p.Name), entity.Name + "." + p.Name);
                    }
                }
            }
        }
    }
}
