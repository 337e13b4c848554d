using System.ServiceModel;

namespace WcfService
{
    [ServiceContract]
    public interface IService1
    {

        /// <summary>
        /// All three arguments arrive encrypted with the same configured salt.
        /// </summary>
        [OperationContract]
        string GetKey(string User ,string Pass);


        [OperationContract]
        bool ValidToken(string User,string Pass, string Token);
    }
}
