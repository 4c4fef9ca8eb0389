/*
 * Carries a single string key in a request.
 */
namespace EvmeTor.TakeAwayMiddleWare.Model
{
    public class DirectiveModel
    {
        public string Key
        {
            get;set;
        }
    }
}
