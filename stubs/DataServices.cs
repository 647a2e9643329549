// Stand-in for the LightSwitch server runtime, which no registry serves: data services, their
// storage in the SQLite database of the _IntrinsicData connection string, and the HTTP handler that
// answers a data service's .svc address with JSON.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Script.Serialization;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class DataServiceFactory : IDataServiceFactory
    {
        /// <summary>
        /// Makes a data service of the workspace through the application's exported factory.
        /// </summary>
        public static TDataService CreateDataService<TDataService>(IDataWorkspace dataWorkspace)
            where TDataService : class, IDataService
        {
            IDataServiceFactory factory = ServerRuntime.Export<IDataServiceFactory>();
            var dataService = (TDataService)factory.CreateDataService(typeof(TDataService));
            dataService.Details.DataWorkspace = dataWorkspace;
            dataService.Details.Implementation = factory.CreateDataServiceImplementation(dataService);
            return dataService;
        }

        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new NotSupportedException("No data service " + dataServiceType.FullName + ".");
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new NotSupportedException("No implementation of the data service " + typeof(TDataService).FullName + ".");
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return CreateDataServiceImplementation(dataService);
        }
    }

    /// <summary>
    /// Stores a data service's entities in the SQLite database, one table an entity set, one column a
    /// scalar property of the implementation type.
    /// </summary>
    public abstract class DataServiceImplementation<TObjectContext> : IDataServiceImplementation, IEntityStore
    {
        protected DataServiceImplementation(IDataService dataService)
        {
        }

        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        protected abstract TObjectContext CreateObjectContext();

        protected virtual IEntityImplementation CreateEntityImplementation<T>()
        {
            return (IEntityImplementation)CreateObject(ServerRuntime.Export<ITypeMappingProvider>().GetImplementationType(typeof(T)));
        }

        protected string GetEntityConnectionString(string connectionStringName, string metadata, string providerName, bool multipleActiveResultSets)
        {
            var builder = new EntityConnectionStringBuilder
            {
                Metadata = metadata,
                Provider = providerName,
                ProviderConnectionString = ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString
                    + (multipleActiveResultSets ? ";MultipleActiveResultSets=True" : "")
            };
            return builder.ConnectionString;
        }

        IEntityImplementation IEntityStore.CreateImplementation<T>()
        {
            return CreateEntityImplementation<T>();
        }

        IEnumerable<IEntityImplementation> IEntityStore.Load<T>(string entitySetName)
        {
            Type type = ServerRuntime.Export<ITypeMappingProvider>().GetImplementationType(typeof(T));
            List<PropertyInfo> properties = StoredProperties(type).ToList();
            var entities = new List<IEntityImplementation>();
            using (var connection = ServerRuntime.OpenIntrinsicData())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT " + string.Join(", ", properties.Select(p => Quote(p.Name))) + " FROM " + Quote(entitySetName);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var entity = (IEntityImplementation)CreateObject(type);
                        for (int i = 0; i < properties.Count; i++)
                        {
                            properties[i].SetValue(entity, FromStore(reader.GetValue(i), properties[i].PropertyType));
                        }
                        entities.Add(entity);
                    }
                }
            }
            return entities;
        }

        /// <summary>
        /// Only the entities in each set's Added list are written in this stub, as inserts;
        /// LightSwitch's save also writes changed and deleted entities.
        /// </summary>
        void IEntityStore.Save(IEnumerable<EntitySetDetails> entitySets)
        {
            DateTimeOffset now = DateTimeOffset.Now;
            string user = HttpContext.Current.User.Identity.Name;
            using (var connection = ServerRuntime.OpenIntrinsicData())
            using (var transaction = connection.BeginTransaction())
            {
                foreach (EntitySetDetails entitySet in entitySets)
                {
                    foreach (IEntityState state in entitySet.Added)
                    {
                        IEntityImplementation entity = state.Implementation;
                        var audited = entity as ICreatedModifiedPropertiesImplementation;
                        if (audited != null)
                        {
                            audited.Created = audited.Modified = now;
                            audited.CreatedBy = audited.ModifiedBy = user;
                        }
                        PropertyInfo rowVersion = entity.GetType().GetProperty("RowVersion");
                        if (rowVersion != null)
                        {
                            // RowVersion gets eight random bytes here, set once when the entity is
                            // inserted; in LightSwitch's SQL Server database the column is a
                            // rowversion that the server generates.
                            rowVersion.SetValue(entity, Guid.NewGuid().ToByteArray().Take(8).ToArray());
                        }

                        List<PropertyInfo> properties = StoredProperties(entity.GetType()).ToList();
                        var results = new EntityValidationResultsBuilder();
                        foreach (PropertyInfo property in properties)
                        {
                            var scalar = property.GetCustomAttribute<EdmScalarPropertyAttribute>();
                            if (!scalar.IsNullable && !scalar.EntityKeyProperty && property.GetValue(entity) == null)
                            {
                                results.Errors.Add(property.Name + " is required.");
                            }
                        }
                        if (!state.Validate(results))
                        {
                            throw new ValidationException(string.Join(" ", results.Errors));
                        }

                        PropertyInfo key = properties.Single(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>().EntityKeyProperty);
                        properties.Remove(key);
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = "INSERT INTO " + Quote(entitySet.Name) + " (" + string.Join(", ", properties.Select(p => Quote(p.Name)))
                                + ") VALUES (" + string.Join(", ", properties.Select((p, i) => "@p" + i)) + "); SELECT last_insert_rowid();";
                            for (int i = 0; i < properties.Count; i++)
                            {
                                command.Parameters.AddWithValue("@p" + i, ToStore(properties[i].GetValue(entity)));
                            }
                            key.SetValue(entity, Convert.ChangeType(command.ExecuteScalar(), key.PropertyType));
                        }
                    }
                }
                transaction.Commit();
            }
        }

        private static IEnumerable<PropertyInfo> StoredProperties(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), true));
        }

        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }

        private static object ToStore(object value)
        {
            if (value is DateTimeOffset)
            {
                return ((DateTimeOffset)value).ToString("o", CultureInfo.InvariantCulture);
            }
            return value ?? DBNull.Value;
        }

        private static object FromStore(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (value is DBNull)
            {
                return null;
            }
            if (type == typeof(DateTimeOffset))
            {
                return DateTimeOffset.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            return type == typeof(byte[]) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Answers NAME.svc/SET: GET lists the set's entities as JSON; POST adds one from the form's fields,
    /// saves it and gives it back.
    /// </summary>
    public abstract class DataService<TObjectContext> : IHttpHandler
    {
        public bool IsReusable
        {
            get { return false; }
        }

        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);

        /// <summary>
        /// This stub answers a GET with every entity of the set and a POST with one new entity
        /// built from form fields, both as plain JSON; LightSwitch serves a data service's .svc
        /// address as an OData service, which also takes queries, updates and deletes.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            string path = context.Request.Path;
            string entitySetName = path.Substring(path.IndexOf(".svc", StringComparison.OrdinalIgnoreCase) + 4).Trim('/');
            using (var applicationContext = ServerRuntime.Export<IServerApplicationFactory>().CreateContext())
            {
                IDataService dataService = GetDataService(applicationContext.DataWorkspace);
                PropertyInfo setProperty = dataService.GetType().GetProperty(entitySetName);
                var entitySet = setProperty == null ? null : setProperty.GetValue(dataService) as IEntitySet;
                if (entitySet == null)
                {
                    throw new HttpException(404, "No entity set " + entitySetName + ".");
                }
                object result;
                if (context.Request.HttpMethod == "POST")
                {
                    object entity = entitySet.AddNew();
                    foreach (string field in context.Request.Form)
                    {
                        PropertyInfo property = entity.GetType().GetProperty(field);
                        if (property != null && property.CanWrite)
                        {
                            property.SetValue(entity, Convert.ChangeType(context.Request.Form[field], property.PropertyType, CultureInfo.InvariantCulture));
                        }
                    }
                    try
                    {
                        dataService.SaveChanges();
                    }
                    catch (ValidationException e)
                    {
                        throw new HttpException(400, e.Message);
                    }
                    result = ToJson(entity);
                }
                else
                {
                    result = entitySet.Cast<object>().Select(ToJson).ToList();
                }
                context.Response.ContentType = "application/json";
                context.Response.Write(new JavaScriptSerializer().Serialize(result));
            }
        }

        private static Dictionary<string, object> ToJson(object entity)
        {
            return entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .ToDictionary(p => p.Name, p =>
                {
                    object value = p.GetValue(entity);
                    if (value is DateTimeOffset)
                    {
                        return ((DateTimeOffset)value).ToString("o", CultureInfo.InvariantCulture);
                    }
                    return value is byte[] ? Convert.ToBase64String((byte[])value) : value;
                });
        }
    }
}
