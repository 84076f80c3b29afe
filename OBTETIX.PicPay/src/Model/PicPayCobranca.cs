/*
 * Plain data shapes for PicPay's JSON. PicPayCobranca and PicPayComprador are serialized as the
 * payment request, while PicPayRetorno, PicPayQrCode and PicPayStatus are filled from responses.
 * The camelCase property names are used as the JSON field names exactly as written.
 */
using System;

namespace OBTETIX.PicPay.Model
{
    public class PicPayCobranca
    {
        public string referenceId { get; set; }
        public string callbackUrl { get; set; }
        public string returnUrl { get; set; }
        public double value { get; set; }
        /// <summary>
        /// Newtonsoft writes DateTime in ISO 8601 form and adds an offset only when the value's
        /// Kind is Local or Utc.
        /// </summary>
        public DateTime expiresAt { get; set; }
        public PicPayComprador buyer { get; set; }
    }

    public class PicPayComprador
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string document { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
    }

    public class PicPayStatus
    {
        public string status { get; set; }
        public string authorizationId { get; set; }
        public string referenceId { get; set; }
        public string cancellationId { get; set; }
    }

    public class PicPayRetorno
    {
        public string referenceId { get; set; }
        public string paymentUrl { get; set; }
        public DateTime expiresAt { get; set; }
        public PicPayQrCode qrcode { get; set; }
    }

    public class PicPayQrCode
    {
        public string content { get; set; }
        public string base64 { get; set; }
    }
}
