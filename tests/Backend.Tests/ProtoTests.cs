using System.IO;
using BelnoRen.Core;
using BelnoRen.Proto;
using Xunit;

namespace Backend.Tests
{
    public class ProtoTests
    {
        private static T RoundTrip<T>(T message, ProtoFormats format) where T : class, IResponseEnvelope, new()
        {
            var stream = new MemoryStream();
            new ProtoSerializer { Format = format }.Write(stream, message);
            stream.Position = 0;
            return new ProtoSerializer { Format = format }.Read<T>(stream);
        }

        [Fact]
        public void NodeResponseRoundTripsThroughProtobufJsonAndXml()
        {
            var ace = new ACE.Builder { Id = "u2", Display = "Bob Baker", Email = "bob@example.com", Permissions = 5, PrincipalType = PrincipalType.User };
            var node = new NodeResponse.Types.Message.Builder { Name = "Clients", NodeType = NodeType.Vault, YourPermissions = 73, TotalChildren = 2 };
            node.Acl = ACL.CreateBuilder().AddAces(ace.Build()).Build();
            node.UserExProperties = new UserExtendedProperties.Builder { Id = "u2", FirstName = "Bob", LastName = "Baker", Email = "bob@example.com" }.Build();
            node.AddChildren(new NodeResponse.Types.Message.Builder { Name = "Client A", NodeType = NodeType.Folder, Uri = "/nodes/pth/Acme/Clients/Client A" }.Build());
            node.AddChildren(new NodeResponse.Types.Message.Builder { Name = "readme.txt", NodeType = NodeType.File, Description = "" }.Build());
            var sent = new NodeResponse.Builder { Message = node.Build() }.Build();

            foreach (var format in new[] { ProtoFormats.Pb, ProtoFormats.Json, ProtoFormats.Xml })
            {
                var read = RoundTrip(sent, format);
                Assert.Equal(sent.ToByteArray(), read.ToByteArray());
                Assert.True(read.Error.Success);
                Assert.Equal(2, read.Message.ChildrenCount);
                Assert.Equal(NodeType.File, read.Message.GetChildren(1).NodeType);
                Assert.True(read.Message.GetChildren(1).HasDescription);
                Assert.False(read.Message.GetChildren(0).HasDescription);
                Assert.Equal(PrincipalType.User, read.Message.Acl.GetAces(0).PrincipalType);
                Assert.Equal("Baker", read.Message.UserExProperties.LastName);
            }
        }

        [Fact]
        public void ErrorEnvelopeBecomesItsExceptionAndNoErrorIsSuccess()
        {
            var failed = new NodeResponse.Builder { Error = new Error.Builder { Code = ErrorCodes.ObjectNotFound, Message = "no such node" }.Build() }.Build();
            var error = RoundTrip(failed, ProtoFormats.Xml).Error;
            Assert.False(error.Success);
            var ex = Assert.IsType<SV_ObjectNotFound>(error.AsException());
            Assert.Equal("no such node", ex.Message);

            var empty = new ProtoSerializer { Format = ProtoFormats.Pb }.Read<DeleteFileResponse>(new MemoryStream());
            Assert.True(empty.Error.Success);
            Assert.False(empty.HasMessage);
        }
    }
}
