/*
 * Uses reflection to check that a new ServiceHost starts with empty path strings, an empty buffer
 * and enabled set to true.
 */
using System.Reflection;

using Xunit;

namespace Interop.Tests
{
	public class ServiceHostTests
	{
		/// <summary>
		/// Reads a non-public instance field by name; an unknown name makes GetField return null,
		/// so GetValue throws.
		/// </summary>
		private static object Field(ServiceHost host, string name)
		{
			return typeof(ServiceHost).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(host);
		}

		[Fact]
		public void NewHostStartsInItsStartingState()
		{
			ServiceHost host = new ServiceHost();

			Assert.Equal("", Field(host, "archivePath"));

			Assert.Equal("", Field(host, "sourcePath"));

			Assert.Equal("", Field(host, "targetPath"));

			Assert.Empty((byte[])Field(host, "buffer"));

			Assert.Equal(true, Field(host, "enabled"));
		}
	}
}
