// Stand-in for the VR platform's input types that the button uses.
namespace Varwin
{
    public class UsingContext
    {
    }
}

namespace Varwin.Public
{
    public interface IUseStartAware
    {
        void OnUseStart(UsingContext context);
    }

    public interface IVarwinInputAware
    {
    }
}
