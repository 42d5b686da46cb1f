using ElveZo.CncWood.Service.CncUtils.DisplayUtilities.Btlx;

namespace ElveZo.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public interface IBrickAsPartProvider
    {
        BTLxXml.PartType Provide(BrickAsPartProviderArgs item);
    }
}
