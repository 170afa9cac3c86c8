// Stand-in for Swashbuckle.Core, which no registry here serves: only the attribute the controllers
// carry. It names an operation for the API description and does nothing at run time.
using System;

namespace Swashbuckle.Swagger.Annotations
{
    [AttributeUsage(AttributeTargets.Method)]
    public class SwaggerOperationAttribute : Attribute
    {
        public SwaggerOperationAttribute(string operationId)
        {
            OperationId = operationId;
        }

        public string OperationId { get; set; }
    }
}
