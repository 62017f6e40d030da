// Stand-in für den Webdienst-Proxy Telvevex.WebIncertRef (Gutscheine prüfen, einlösen, stornieren
// und Geschenkkarten aufladen). Nicht der Code des Herstellers. Nur die Typen und Mitglieder, die
// CSharpServer aufruft; jeder Aufruf geht als SOAP-Dokument an Url, der Kopf HeaderAuthenticate
// wird mitgeschickt. Die Url setzt immer der Aufrufer (der Kasse übergebene Dienstadresse).
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Telvevex.WebIncertRef
{
    [WebServiceBinding(Name = "RedemptionServiceSoap", Namespace = RedemptionService.Ns)]
    public class RedemptionService : SoapHttpClientProtocol
    {
        public const string Ns = "http://tempuri.org/";

        public HeaderAuthenticateType HeaderAuthenticate;

        [SoapHeader("HeaderAuthenticate")]
        [SoapDocumentMethod(Ns + "voucher_status", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("VoucherStatusResponse", Namespace = Ns)]
        public VoucherStatusResponseType voucher_status([XmlElement("VoucherStatusRequest", Namespace = Ns)] VoucherStatusRequestType request)
        {
            return (VoucherStatusResponseType)Invoke("voucher_status", new object[] { request })[0];
        }

        [SoapHeader("HeaderAuthenticate")]
        [SoapDocumentMethod(Ns + "redeem_voucher", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("RedeemVoucherResponse", Namespace = Ns)]
        public RedeemVoucherResponseType redeem_voucher([XmlElement("RedeemVoucherRequest", Namespace = Ns)] RedeemVoucherRequestType request)
        {
            return (RedeemVoucherResponseType)Invoke("redeem_voucher", new object[] { request })[0];
        }

        [SoapHeader("HeaderAuthenticate")]
        [SoapDocumentMethod(Ns + "cancel_redemption", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("CancelRedemptionResponse", Namespace = Ns)]
        public CancelRedemptionResponseType cancel_redemption([XmlElement("CancelRedemptionRequest", Namespace = Ns)] CancelRedemptionRequestType request)
        {
            return (CancelRedemptionResponseType)Invoke("cancel_redemption", new object[] { request })[0];
        }

        [SoapHeader("HeaderAuthenticate")]
        [SoapDocumentMethod(Ns + "charge_giftcard", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("ChargeGiftcardResponse", Namespace = Ns)]
        public ChargeGiftcardResponseType charge_giftcard([XmlElement("ChargeGiftcardRequest", Namespace = Ns)] ChargeGiftcardRequestType request)
        {
            return (ChargeGiftcardResponseType)Invoke("charge_giftcard", new object[] { request })[0];
        }
    }

    [XmlRoot("HeaderAuthenticate", Namespace = RedemptionService.Ns)]
    public class HeaderAuthenticateType : SoapHeader
    {
        public string messageID;
        public string passToken;
        public string terminalID;
    }

    public class CardOwnerType
    {
        public string Firstname;
        public string Lastname;
        public string StreetAddress;
        public string PostCode;
        public string City;
        public string Country;
        public string EmailAddress;
        public string Telephone;
    }

    public class VoucherStatusRequestType
    {
        public string Code;
    }

    public class VoucherStatusResponseTypeRedemptionEntry
    {
        public string RedemptionId;
        public string BookingId;
    }

    public class VoucherStatusResponseType
    {
        public string Status;
        public string Code;
        public string ArticleID;
        public string ArticleName;
        public string ArticleType;
        public bool PartlyRedeemable;
        public double? InitialAmount;
        public double CurrentAmount;
        public string ValidThru;
        public CardOwnerType Customer;
        [XmlArrayItem("Redemption")]
        public VoucherStatusResponseTypeRedemptionEntry[] RedemptionHistory;
    }

    public class RedeemVoucherRequestTypeAmount
    {
        [XmlText]
        public double Value;
    }

    public class RedeemVoucherRequestType
    {
        public string Code;
        public string PIN;
        public RedeemVoucherRequestTypeAmount Amount;
        public string Currency;
        public string BookingID;
        public string EmailAddress;
    }

    public class RedeemVoucherResponseTypeSuccess
    {
        public string RedemptionID;
        public double RedeemedAmount;
        public string BonusPoints;
    }

    public class RedeemVoucherResponseTypeError
    {
        public string ErrorCode;
        public string ErrorDescription;
    }

    public class RedeemVoucherResponseType
    {
        [XmlElement("Success", typeof(RedeemVoucherResponseTypeSuccess))]
        [XmlElement("Error", typeof(RedeemVoucherResponseTypeError))]
        public object Item;
    }

    public class CancelRedemptionRequestType
    {
        public string RedemptionId;
        public string CancelPass;
    }

    public class CancelRedemptionResponseType
    {
        public string Status;
        public string VoucherCode;
        public double? VoucherCurrentAmount;
    }

    public class ChargeGiftcardRequestTypeChargeAmount
    {
        [XmlAttribute]
        public string undo_card_charge_id;
        [XmlText]
        public double Value;
    }

    public class ChargeGiftcardRequestType
    {
        public string CardID;
        public ChargeGiftcardRequestTypeChargeAmount ChargeAmount;
        public string ChargeAmountCurrency;
        public string TaxRate;
        public CardOwnerType CardOwner;
    }

    public class ChargeGiftcardResponseTypeSuccess
    {
        public string CardChargeID;
        public double CurrentCardAmount;
        public string CurrentBonusPoints;
        public string CardPIN;
    }

    public class ChargeGiftcardResponseTypeError
    {
        public string ErrorCode;
        public string ErrorDescription;
    }

    public class ChargeGiftcardResponseType
    {
        [XmlElement("Success", typeof(ChargeGiftcardResponseTypeSuccess))]
        [XmlElement("Error", typeof(ChargeGiftcardResponseTypeError))]
        public object Item;
    }
}
