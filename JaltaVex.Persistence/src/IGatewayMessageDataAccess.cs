namespace JaltaVex.Persistence
{
    using System.Collections.Generic;

    /// <summary>
    /// Interface for gateway message data access
    /// </summary>
    public interface IGatewayMessageDataAccess
    {
        /// <summary>
        /// Gets the gateway HL7 messages.
        /// </summary>
        /// <param name="gatewayDBID">The gateway database ID.</param>
        /// <param name="count">The count.</param>
        /// <returns>List</returns>
        List<GatewayHL7Message> GetGatewayHL7Messages(string gatewayDBID, int count = 0);

        /// <summary>
        /// Gets the gateway HL7 message.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <returns>GatewayHL7Message object</returns>
        GatewayHL7Message GetGatewayHL7Message(long messageID);

        /// <summary>
        /// Inserts the HL7 message.
        /// </summary>
        /// <param name="hl7Message">The hl7 message.</param>
        void InsertHL7Message(GatewayHL7Message hl7Message);

        /// <summary>
        /// Deletes the HL7 message.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        void DeleteHL7Message(long messageID);

        /// <summary>
        /// Gets a value indicating whether [is HL7 retry enabled for gateway].
        /// </summary>
        /// <param name="gatewayDBID">The gateway database ID.</param>
        /// <returns>bool value</returns>
        bool GetIsHL7RetryEnabledForGateway(string gatewayDBID);

        /// <summary>
        /// Sets the [is HL7 retry enabled for gateway].
        /// </summary>
        /// <param name="gatewayDBID">The gateway database ID.</param>
        /// <param name="isHL7RetryEnabled">if set to <c>true</c> [is HL7 retry enabled].</param>
        void SetIsHL7RetryEnabledForGateway(string gatewayDBID, bool isHL7RetryEnabled);
    }
}
