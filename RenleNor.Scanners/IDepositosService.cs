/*
 * WCF service contract with a single operation that takes a deposit id, a user id, a token and a
 * scanned cheque.
 */
using System;
using System.ServiceModel;

namespace RenleNor.Scanners
{
    [ServiceContract]
    public interface IDepositosService
    {
        [OperationContract]
        void Guardar(Guid depositoId, Guid usuario, string token, ChequeScanner cheque);
    }
}
