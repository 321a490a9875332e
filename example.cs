/*
 * Builds a ServiceHost with its default constructor and prints its runtime type name.
 */
#:project src/Interop.csproj

using Interop;

ServiceHost host = new ServiceHost();

Console.WriteLine($"Created a {host.GetType().Name} in its starting state.");
