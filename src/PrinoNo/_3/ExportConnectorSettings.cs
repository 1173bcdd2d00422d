/*
 * A single shared instance holds the license data and the latest activation answer. Activate
 * checks a code through ActivationService and raises the static Activated and Expired events when
 * the answer's flags change.
 */
using System;
using Activation;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace PrinoNo._3
{
    internal class ExportConnectorSettings
    {
        internal static readonly ExportConnectorSettings Instance = new ExportConnectorSettings();

        internal static event EventHandler Activated;
        internal static event EventHandler Expired;

        internal IApplication LicenseData;
        private ActivationAnswer m_Answer = new ActivationAnswer();

        /// <summary>
        /// Kept even when the code is refused.
        /// </summary>
        internal string ActivationCode { get; private set; } = string.Empty;

        /// <summary>
        /// Any license level other than "Demo" counts as an activated Express license.
        /// </summary>
        internal bool ExpressActivated => Utilities.LicenseLevel(LicenseData) != "Demo";

        internal bool IsActivated => m_Answer.Activated;

        internal bool IsExpiring => m_Answer.Expiring;

        internal bool IsExpired => m_Answer.Expired;

        // Returns the refusal message, null when the code is accepted.
        internal string Activate(string expressId, string activationCode)
        {
            var previous = m_Answer;

            ActivationCode = activationCode;
            m_Answer = ActivationService.Check(expressId, activationCode);

            // Events fire only on a change, so entering a code with the same outcome raises
            // nothing. Activated covers changes to both the activated and the expiring flag.
            if (previous.Activated != m_Answer.Activated || previous.Expiring != m_Answer.Expiring)
                Activated?.Invoke(this, EventArgs.Empty);

            if (previous.Expired != m_Answer.Expired)
                Expired?.Invoke(this, EventArgs.Empty);

            // Example: a refused code returns the service's message, which ActivationDialog then
            // shows.
            return m_Answer.Activated ? null : m_Answer.Message;
        }
    }
}
