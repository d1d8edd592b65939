/*
 * Runs a console flow that builds the BelnoRen client, asks for an email, and opens an
 * authorization page when the user has not yet authorized the app. It then creates the delegated
 * session for that email. Any exception is printed with its stack trace.
 */
using BelnoRen.Rest;
using System;
using System.Security.Cryptography;

namespace HelloWorldSVRest
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // The constructor already authenticates with the configured key, so a bad key or
                // PEM fails here and reaches the catch below.
                BelnoRen belnoRen = new BelnoRen();
                Authenticate(belnoRen);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }

            Console.WriteLine("\nPress any key to exit");
            Console.ReadKey();
        }

        // This section will handle authorization of your application.
        private static void Authenticate(BelnoRen belnoRen)
        {
            // Collect email address for user authorization.
            Console.Write("Enter your email address: ");
            string email = Console.ReadLine();

            // Validate that this application has been authorized.
            Console.Write("Have you authorized this application? [y/n]: ");
            // Any answer not starting with "y" or "Y", including an empty line, counts as not
            // authorized.
            string authorized = Console.ReadLine();

            // If the app is not authorized, request authorization
            if (!authorized.ToLower().StartsWith("y"))
            {
                string authorizationUri = belnoRen.RequestAuthorization(email);
                try
                {
                    System.Diagnostics.Process.Start(authorizationUri);
                }
                catch (Exception)
                {
                    Console.WriteLine("\nOpen this address in your browser to allow this application:\n" + authorizationUri);
                }
                Console.WriteLine("\nPress 'Enter' once you have allowed this applicatoin.");
                // Blocking here keeps the delegated session from being created before the user has
                // granted access.
                Console.ReadLine();
            }

            // Authenticate
            belnoRen.Authenticate(email);
        }

    }
}
