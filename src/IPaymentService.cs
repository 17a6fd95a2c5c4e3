/*
 * Payment operations: Create takes a PaymentRequest and returns a PaymentIdentity for Get and
 * Delete. Update instead takes a separate PaymentUpdateRequest, and List filters with a
 * PaymentsRequest.
 */
namespace Zensario.Library.Model {
    using System.Collections.Generic;
    using System.Xml.XPath;
    using NClassify.Library;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NClassify.Generator", "0.1")]
    public interface IPaymentService {
        PaymentIdentity Create(PaymentRequest paymentRequest);
        void Update(PaymentUpdateRequest paymentUpdateRequest);
        PaymentResponse Get(PaymentIdentity paymentIdentity);
        void Delete(PaymentIdentity paymentIdentity);
        PaymentsResponse List(PaymentsRequest paymentsRequest);
    }
}
