/*
 * Declares empty request and response message classes for the customer and distinct-value
 * operations.
 */
namespace SilverlightApplication1.ServiceReference1
{
    public class GetCustomersRequest
    {
    }

    public class GetCustomersResponse
    {
    }

    public class GetDistinctValuesRequest
    {
    }

    public class GetDistinctValuesResponse
    {
    }
}
