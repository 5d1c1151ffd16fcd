/*
 * Empty response type for the card info update, mapping no JSON fields.
 */
using System;

namespace POSV.Card
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[Serializable]
	public class CardUpdateInfoResponse
    {

    }
}
