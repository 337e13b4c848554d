using System.ServiceModel;

namespace WcfService
{
    [ServiceContract]
    public interface IService1
    {

        /// <summary>
        /// Every argument arrives encrypted with the same configured salt.
        /// </summary>
        [OperationContract]
        string GetKey(string User ,string Pass);


        [OperationContract]
        bool ValidToken(string User,string Pass, string Token);
    }
}
