/*
 * Declares the service plan collection type, which has no members.
 */
namespace LegatoVDI_BLL.ServicePlan
{
    public class ServicePlanCollection
    {
    }
}
