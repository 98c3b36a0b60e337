/*
 * Holds the text of one GraphQL mutation as UTF-8 bytes, together with its hash. The private
 * constructor and the static Instance make it a single shared object. Body builds a new array on
 * each read, Hash is fixed when Instance is created, and ToString decodes Body back to a string.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TipProductMutationDocument : global::StrawberryShake.IDocument
    {
        private TipProductMutationDocument()
        {
        }

        public static TipProductMutationDocument Instance { get; } = new TipProductMutationDocument();

        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 84, 105, 112, 80, 114, 111, 100, 117, 99, 116, 40, 36,
            112, 114, 111, 100, 117, 99, 116, 82, 101, 102, 58, 32, 80, 114, 111, 100, 117, 99, 116, 82, 101,
            102, 73, 110, 112, 117, 116, 33, 44, 32, 36, 119, 97, 108, 108, 101, 116, 84, 105, 101, 114, 73,
            100, 58, 32, 73, 68, 33, 41, 32, 123, 32, 115, 116, 111, 114, 101, 95, 116, 105, 112, 80, 114, 111,
            100, 117, 99, 116, 40, 112, 114, 111, 100, 117, 99, 116, 82, 101, 102, 58, 32, 36, 112, 114, 111,
            100, 117, 99, 116, 82, 101, 102, 44, 32, 119, 97, 108, 108, 101, 116, 84, 105, 101, 114, 73, 100,
            58, 32, 36, 119, 97, 108, 108, 101, 116, 84, 105, 101, 114, 73, 100, 41, 32, 125
        };

        /// <summary>
        /// Pairs the algorithm name with the hex digest; a request builder reads Value from it as
        /// the operation id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "6ac0718e9d38abbd11fa65f7dce88983663e4b24ba11ae8e2ccf4c3056926a71");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }
}
