/*
 * Builds a Process that is set up to run an executable under another account's credentials, with
 * the working directory set to the executable's folder. Nothing is started; the caller must call
 * Start on the result.
 */
using System.Diagnostics;
using System.IO;
using System.Security;

namespace Dynamics_AX_Logon
{
    class ProcessUserLogonHelper
    {
       
        private void InvokeExample()
        {
            ProcessUserLogonHelper helper = new ProcessUserLogonHelper();
            Process p = helper.CreateProcessWithUserToken(@"C:\Program Files (x86)\Microsoft Dynamics AX\60\Client\Bin\ax32.exe", "corp.example", "serviceuser", "PASSWORD_PLACEHOLDER");
            p.Start();
        }
        public Process CreateProcessWithUserToken(string appPath, string domain, string userName, string password)
        {
            Process process = new Process();

            // Set up the process' start info.
            ProcessStartInfo psi = new ProcessStartInfo(appPath);
            // Must be false for UserName, Domain and Password to take effect; otherwise
            // Process.Start throws when a user name is set.
            psi.UseShellExecute = false;

            // Bind the logon session user to the start info
            psi.UserName = userName;
            psi.Domain = domain;
            // ProcessStartInfo.Password accepts only a SecureString, so the plain password is
            // copied into one, character by character.
            SecureString ssPwd = new SecureString();
            foreach (char c in password.ToCharArray())
            {
                ssPwd.AppendChar(c);
            }
            psi.Password = ssPwd;

            // Set working directory
            psi.WorkingDirectory = Path.GetDirectoryName(appPath);

            process.StartInfo = psi;

            return process;
        }

        /// <summary>
        /// Overload that passes an empty string as the domain.
        /// </summary>
        public Process CreateProcessWithUserToken(string appPath, string userName, string password)
        {
            return this.CreateProcessWithUserToken(appPath, "", userName, password);

        }
    }
}
