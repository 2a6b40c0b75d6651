// Stand-in for Swashbuckle.Core's Swagger document types (Swashbuckle.Swagger), which no registry here serves:
// only the members RalraTec's AuthTokenOperation document filter fills in.
using System.Collections.Generic;
using System.Web.Http.Description;

namespace Swashbuckle.Swagger
{
    public interface IDocumentFilter
    {
        void Apply(SwaggerDocument swaggerDoc, SchemaRegistry schemaRegistry, IApiExplorer apiExplorer);
    }

    public class SwaggerDocument
    {
        public IDictionary<string, PathItem> paths = new Dictionary<string, PathItem>();
    }

    public class SchemaRegistry
    {
    }

    public class PathItem
    {
        public Operation post;
    }

    public class Operation
    {
        public IList<string> tags;
        public IList<string> consumes;
        public IList<Parameter> parameters;
    }

    public class Parameter
    {
        public string name;
        public string @in;
        public bool? required;
        public string type;
        public object @default;
    }
}
