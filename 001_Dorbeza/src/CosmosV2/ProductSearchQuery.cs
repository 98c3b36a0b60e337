/*
 * Defines the GraphQL product search operation and the client that sends it.
 * ProductSearchQueryDocument is one shared instance that holds the operation text as UTF-8 bytes
 * and a fixed hash. ProductSearchQuery turns typed arguments into a request against that document.
 * ExecuteAsync calls CreateRequest, which runs each argument through a Format method: null stays
 * null, and any other value goes to a formatter resolved once in the constructor. The resulting
 * variable dictionary, the document and its hash go into an OperationRequest, which the injected
 * executor runs. The only state is the executor and formatters, all set in the constructor and
 * never reassigned.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Carries the search operation text and its hash as a StrawberryShake IDocument, so an
    /// OperationRequest can hold it; its one instance is reached through Instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductSearchQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private so that Instance is the only object of this type; CreateRequest reads both the
        /// document and the request id from that one instance.
        /// </summary>
        private ProductSearchQueryDocument()
        {
        }

        /// <summary>
        /// Created once when the type is initialized and shared by every ProductSearchQuery and
        /// every call; the class has no settable members, so sharing it needs no coordination
        /// between callers.
        /// </summary>
        public static ProductSearchQueryDocument Instance { get; } = new ProductSearchQueryDocument();

        /// <summary>
        /// Returns the operation text as UTF-8 bytes. The getter is expression-bodied around a new
        /// array, so each read allocates a fresh array and wraps it in a span, and no caller can
        /// change the bytes another caller sees.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 80, 114, 111, 100, 117, 99, 116, 83, 101, 97, 114, 99, 104, 40, 36,
            115, 101, 97, 114, 99, 104, 58, 32, 83, 116, 114, 105, 110, 103, 44, 32, 36, 112, 97, 114, 116,
            110, 101, 114, 73, 100, 58, 32, 83, 116, 114, 105, 110, 103, 44, 32, 36, 112, 114, 111, 100, 117,
            99, 116, 84, 121, 112, 101, 58, 32, 80, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 44, 32, 36,
            112, 114, 105, 99, 101, 70, 105, 108, 116, 101, 114, 58, 32, 80, 114, 111, 100, 117, 99, 116, 83,
            101, 97, 114, 99, 104, 80, 114, 105, 99, 101, 70, 105, 108, 116, 101, 114, 44, 32, 36, 111, 110,
            83, 97, 108, 101, 70, 105, 108, 116, 101, 114, 58, 32, 80, 114, 111, 100, 117, 99, 116, 83, 101,
            97, 114, 99, 104, 79, 110, 83, 97, 108, 101, 70, 105, 108, 116, 101, 114, 44, 32, 36, 108, 111, 99,
            97, 108, 101, 58, 32, 83, 116, 114, 105, 110, 103, 44, 32, 36, 99, 111, 117, 110, 116, 114, 121,
            58, 32, 67, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 44, 32, 36, 111, 115, 58, 32, 79, 112,
            101, 114, 97, 116, 105, 110, 103, 83, 121, 115, 116, 101, 109, 33, 44, 32, 36, 112, 97, 103, 105,
            110, 103, 58, 32, 80, 97, 103, 105, 110, 103, 73, 110, 112, 117, 116, 44, 32, 36, 111, 114, 100,
            101, 114, 66, 121, 58, 32, 80, 114, 111, 100, 117, 99, 116, 83, 101, 97, 114, 99, 104, 79, 114,
            100, 101, 114, 66, 121, 73, 110, 112, 117, 116, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116,
            115, 95, 115, 101, 97, 114, 99, 104, 40, 115, 101, 97, 114, 99, 104, 58, 32, 36, 115, 101, 97, 114,
            99, 104, 44, 32, 102, 105, 108, 116, 101, 114, 58, 32, 123, 32, 112, 97, 114, 116, 110, 101, 114,
            73, 100, 58, 32, 36, 112, 97, 114, 116, 110, 101, 114, 73, 100, 44, 32, 112, 114, 111, 100, 117,
            99, 116, 84, 121, 112, 101, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 44,
            32, 112, 114, 105, 99, 101, 70, 105, 108, 116, 101, 114, 58, 32, 36, 112, 114, 105, 99, 101, 70,
            105, 108, 116, 101, 114, 44, 32, 111, 110, 83, 97, 108, 101, 70, 105, 108, 116, 101, 114, 58, 32,
            36, 111, 110, 83, 97, 108, 101, 70, 105, 108, 116, 101, 114, 32, 125, 44, 32, 112, 97, 103, 105,
            110, 103, 58, 32, 36, 112, 97, 103, 105, 110, 103, 44, 32, 111, 114, 100, 101, 114, 66, 121, 58,
            32, 36, 111, 114, 100, 101, 114, 66, 121, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97,
            109, 101, 32, 105, 116, 101, 109, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101,
            32, 46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 66, 97, 115, 101, 83, 116, 117, 98, 32, 46,
            46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 65, 112, 112, 108, 105, 99, 97, 116, 105, 111, 110,
            83, 116, 117, 98, 32, 46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 69, 108, 101, 109, 101, 110,
            116, 80, 97, 99, 107, 83, 116, 117, 98, 32, 46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 76,
            105, 98, 114, 97, 114, 121, 83, 116, 117, 98, 32, 46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116,
            80, 108, 117, 103, 105, 110, 83, 116, 117, 98, 32, 46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116,
            84, 117, 116, 111, 114, 105, 97, 108, 83, 116, 117, 98, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114,
            111, 100, 117, 99, 116, 66, 97, 115, 101, 32, 123, 32, 99, 111, 118, 101, 114, 73, 109, 97, 103,
            101, 85, 114, 108, 32, 115, 117, 98, 116, 105, 116, 108, 101, 40, 108, 111, 99, 97, 108, 101, 58,
            32, 123, 32, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108, 101, 32, 125, 41, 32,
            125, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 69, 108, 101, 109, 101,
            110, 116, 80, 97, 99, 107, 32, 123, 32, 99, 97, 114, 100, 73, 109, 97, 103, 101, 85, 114, 108, 32,
            112, 114, 101, 118, 105, 101, 119, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101,
            32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 80, 114, 101, 118, 105, 101,
            119, 66, 97, 115, 101, 32, 123, 32, 97, 115, 115, 101, 116, 70, 105, 108, 101, 85, 114, 108, 32,
            125, 32, 125, 32, 125, 32, 125, 32, 116, 111, 116, 97, 108, 67, 111, 117, 110, 116, 32, 125, 32,
            125, 32, 102, 114, 97, 103, 109, 101, 110, 116, 32, 80, 114, 111, 100, 117, 99, 116, 66, 97, 115,
            101, 83, 116, 117, 98, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 66, 97, 115, 101, 32,
            123, 32, 105, 100, 32, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 32, 112, 97, 114, 116,
            110, 101, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 110, 97, 109, 101,
            32, 125, 32, 108, 105, 99, 101, 110, 115, 101, 115, 40, 99, 111, 117, 110, 116, 114, 121, 58, 32,
            36, 99, 111, 117, 110, 116, 114, 121, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109,
            101, 32, 46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 76, 105, 99, 101, 110, 115, 101, 32, 125,
            32, 112, 114, 111, 100, 117, 99, 116, 86, 101, 114, 115, 105, 111, 110, 84, 121, 112, 101, 32, 105,
            99, 111, 110, 73, 109, 97, 103, 101, 85, 114, 108, 32, 116, 105, 116, 108, 101, 40, 108, 111, 99,
            97, 108, 101, 58, 32, 123, 32, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108, 101,
            32, 125, 41, 32, 125, 32, 102, 114, 97, 103, 109, 101, 110, 116, 32, 80, 114, 111, 100, 117, 99,
            116, 76, 105, 99, 101, 110, 115, 101, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 76, 105,
            99, 101, 110, 115, 101, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46,
            32, 80, 114, 111, 100, 117, 99, 116, 80, 117, 114, 99, 104, 97, 115, 101, 76, 105, 99, 101, 110,
            115, 101, 70, 105, 101, 108, 100, 115, 32, 46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 83,
            117, 98, 115, 99, 114, 105, 112, 116, 105, 111, 110, 76, 105, 99, 101, 110, 115, 101, 70, 105, 101,
            108, 100, 115, 32, 125, 32, 102, 114, 97, 103, 109, 101, 110, 116, 32, 80, 114, 111, 100, 117, 99,
            116, 80, 117, 114, 99, 104, 97, 115, 101, 76, 105, 99, 101, 110, 115, 101, 70, 105, 101, 108, 100,
            115, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 80, 117, 114, 99, 104, 97, 115, 101, 76,
            105, 99, 101, 110, 115, 101, 32, 123, 32, 105, 100, 32, 112, 114, 105, 99, 101, 32, 123, 32, 95,
            95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 76, 105, 99, 101, 110, 115, 101, 80,
            114, 105, 99, 101, 115, 32, 125, 32, 125, 32, 102, 114, 97, 103, 109, 101, 110, 116, 32, 76, 105,
            99, 101, 110, 115, 101, 80, 114, 105, 99, 101, 115, 32, 111, 110, 32, 76, 105, 99, 101, 110, 115,
            101, 80, 114, 105, 99, 101, 115, 32, 123, 32, 98, 97, 115, 101, 80, 114, 105, 99, 101, 32, 123, 32,
            95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 97, 109, 111, 117, 110, 116, 32, 99, 117, 114,
            114, 101, 110, 99, 121, 32, 102, 111, 114, 109, 97, 116, 116, 101, 100, 80, 114, 105, 99, 101, 40,
            108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108, 101, 41, 32, 116, 114, 105, 97, 108,
            68, 97, 121, 115, 32, 125, 32, 100, 105, 115, 99, 111, 117, 110, 116, 80, 114, 105, 99, 101, 32,
            123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 97, 109, 111, 117, 110, 116, 32, 102,
            111, 114, 109, 97, 116, 116, 101, 100, 80, 114, 105, 99, 101, 40, 108, 111, 99, 97, 108, 101, 58,
            32, 36, 108, 111, 99, 97, 108, 101, 41, 32, 116, 114, 105, 97, 108, 68, 97, 121, 115, 32, 125, 32,
            125, 32, 102, 114, 97, 103, 109, 101, 110, 116, 32, 80, 114, 111, 100, 117, 99, 116, 83, 117, 98,
            115, 99, 114, 105, 112, 116, 105, 111, 110, 76, 105, 99, 101, 110, 115, 101, 70, 105, 101, 108,
            100, 115, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 83, 117, 98, 115, 99, 114, 105, 112,
            116, 105, 111, 110, 76, 105, 99, 101, 110, 115, 101, 32, 123, 32, 105, 100, 32, 98, 105, 108, 108,
            105, 110, 103, 67, 121, 99, 108, 101, 32, 112, 114, 105, 99, 101, 32, 123, 32, 95, 95, 116, 121,
            112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 76, 105, 99, 101, 110, 115, 101, 80, 114, 105, 99,
            101, 115, 32, 125, 32, 125, 32, 102, 114, 97, 103, 109, 101, 110, 116, 32, 80, 114, 111, 100, 117,
            99, 116, 65, 112, 112, 108, 105, 99, 97, 116, 105, 111, 110, 83, 116, 117, 98, 32, 111, 110, 32,
            80, 114, 111, 100, 117, 99, 116, 65, 112, 112, 108, 105, 99, 97, 116, 105, 111, 110, 32, 123, 32,
            46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 66, 97, 115, 101, 83, 116, 117, 98, 32, 97, 112,
            112, 65, 115, 115, 101, 116, 115, 58, 32, 97, 115, 115, 101, 116, 115, 40, 111, 115, 58, 32, 36,
            111, 115, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 97, 115, 115, 101,
            116, 84, 121, 112, 101, 32, 112, 97, 99, 107, 97, 103, 101, 70, 105, 108, 101, 83, 105, 122, 101,
            32, 118, 101, 114, 115, 105, 111, 110, 32, 125, 32, 119, 105, 110, 80, 114, 111, 112, 115, 32, 123,
            32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 97, 112, 112, 108, 105, 99, 97, 116, 105,
            111, 110, 73, 100, 32, 100, 105, 115, 112, 108, 97, 121, 73, 110, 115, 116, 97, 108, 108, 101, 114,
            85, 105, 32, 125, 32, 125, 32, 102, 114, 97, 103, 109, 101, 110, 116, 32, 80, 114, 111, 100, 117,
            99, 116, 69, 108, 101, 109, 101, 110, 116, 80, 97, 99, 107, 83, 116, 117, 98, 32, 111, 110, 32, 80,
            114, 111, 100, 117, 99, 116, 69, 108, 101, 109, 101, 110, 116, 80, 97, 99, 107, 32, 123, 32, 46,
            46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 66, 97, 115, 101, 83, 116, 117, 98, 32, 108, 97, 116,
            101, 115, 116, 86, 101, 114, 115, 105, 111, 110, 32, 125, 32, 102, 114, 97, 103, 109, 101, 110,
            116, 32, 80, 114, 111, 100, 117, 99, 116, 76, 105, 98, 114, 97, 114, 121, 83, 116, 117, 98, 32,
            111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 76, 105, 98, 114, 97, 114, 121, 32, 123, 32, 46, 46,
            46, 32, 80, 114, 111, 100, 117, 99, 116, 66, 97, 115, 101, 83, 116, 117, 98, 32, 108, 97, 116, 101,
            115, 116, 86, 101, 114, 115, 105, 111, 110, 32, 100, 111, 119, 110, 108, 111, 97, 100, 83, 105,
            122, 101, 32, 125, 32, 102, 114, 97, 103, 109, 101, 110, 116, 32, 80, 114, 111, 100, 117, 99, 116,
            80, 108, 117, 103, 105, 110, 83, 116, 117, 98, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116,
            80, 108, 117, 103, 105, 110, 32, 123, 32, 46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 66, 97,
            115, 101, 83, 116, 117, 98, 32, 112, 108, 117, 103, 105, 110, 65, 115, 115, 101, 116, 115, 58, 32,
            97, 115, 115, 101, 116, 115, 40, 111, 115, 58, 32, 36, 111, 115, 41, 32, 123, 32, 95, 95, 116, 121,
            112, 101, 110, 97, 109, 101, 32, 97, 115, 115, 101, 116, 84, 121, 112, 101, 32, 112, 97, 99, 107,
            97, 103, 101, 70, 105, 108, 101, 83, 105, 122, 101, 32, 118, 101, 114, 115, 105, 111, 110, 32, 125,
            32, 119, 105, 110, 80, 114, 111, 112, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109,
            101, 32, 97, 112, 112, 108, 105, 99, 97, 116, 105, 111, 110, 73, 100, 32, 100, 105, 115, 112, 108,
            97, 121, 73, 110, 115, 116, 97, 108, 108, 101, 114, 85, 105, 32, 125, 32, 125, 32, 102, 114, 97,
            103, 109, 101, 110, 116, 32, 80, 114, 111, 100, 117, 99, 116, 84, 117, 116, 111, 114, 105, 97, 108,
            83, 116, 117, 98, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 84, 117, 116, 111, 114, 105,
            97, 108, 32, 123, 32, 46, 46, 46, 32, 80, 114, 111, 100, 117, 99, 116, 66, 97, 115, 101, 83, 116,
            117, 98, 32, 116, 117, 116, 111, 114, 105, 97, 108, 65, 115, 115, 101, 116, 115, 58, 32, 97, 115,
            115, 101, 116, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 102, 105, 108,
            101, 83, 105, 122, 101, 32, 125, 32, 125
        };

        /// <summary>
        /// Pairs the algorithm label "sha256Hash" with a fixed hex digest, and CreateRequest sends
        /// Hash.Value as the request id. The digest is a literal and is not computed from Body at
        /// run time, so it changes only when edited together with Body.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "057a8bf3470ff5b7d4eee406f030338262f31ae3f416c11f4ecd6a5efea50021");

        /// <summary>
        /// Decodes Body with UTF-8 so the operation text can be read as a string, for example in
        /// logs or a debugger.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    /// <summary>
    /// Client for the search operation. Callers use ExecuteAsync through IProductSearchQuery, and
    /// as an IOperationRequestFactory it also builds the OperationRequest itself. Calls are
    /// independent; nothing is kept between them except the formatters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductSearchQuery : global::Dorbeza.CosmosV2.IProductSearchQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Runs each built request and returns a typed IProductSearchResult; this is the only
        /// constructor argument checked for null.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IProductSearchResult> _operationExecutor;
        /// <summary>
        /// Shared by search, partnerId and locale, since all three use the formatter registered
        /// under the name "String".
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// This field and the six after it are each looked up by the name of an input type, one per
        /// non-string parameter of ExecuteAsync.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productSearchPriceFilterFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productSearchOnSaleFilterFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productSearchOrderByInputFormatter;

        /// <summary>
        /// Resolves all eight formatters once per instance, so ExecuteAsync and CreateRequest do no
        /// lookups.
        /// </summary>
        public ProductSearchQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IProductSearchResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws ArgumentNullException here, at construction time, not on the
            // first search.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Lookups go by these name strings, so each literal has to match the name under which
            // the resolver holds that formatter.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
            _productSearchPriceFilterFormatter = serializerResolver.GetInputValueFormatter("ProductSearchPriceFilter");
            _productSearchOnSaleFilterFormatter = serializerResolver.GetInputValueFormatter("ProductSearchOnSaleFilter");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
            _productSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("ProductSearchOrderByInput");
        }

        /// <summary>
        /// Builds the request from the ten arguments and hands it to the executor together with the
        /// cancellation token. Because the method is async, an exception raised while building the
        /// request, for example by a formatter, is stored in the returned task instead of being
        /// thrown at the call site.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IProductSearchResult>> ExecuteAsync(
            string search,
            string partnerId,
            global::Dorbeza.CosmosV2.ProductType? productType,
            global::Dorbeza.CosmosV2.ProductSearchPriceFilter? priceFilter,
            global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? onSaleFilter,
            string locale,
            global::Dorbeza.CosmosV2.CountryCode? country,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::Dorbeza.CosmosV2.PagingInput paging,
            global::Dorbeza.CosmosV2.ProductSearchOrderByInput orderBy,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // All formatting happens here, before the executor is called, so a failing formatter
            // means no request is sent.
            var request = CreateRequest(search, partnerId, productType, priceFilter, onSaleFilter, locale, country, os, paging, orderBy);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context; the executor's result is passed back unchanged.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Maps each argument to a variable keyed by its name, then wraps the variables, the shared
        /// document and its hash into one OperationRequest.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(string search, string partnerId, global::Dorbeza.CosmosV2.ProductType? productType, global::Dorbeza.CosmosV2.ProductSearchPriceFilter? priceFilter, global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? onSaleFilter, string locale, global::Dorbeza.CosmosV2.CountryCode? country, global::Dorbeza.CosmosV2.OperatingSystem os, global::Dorbeza.CosmosV2.PagingInput paging, global::Dorbeza.CosmosV2.ProductSearchOrderByInput orderBy)
        {
            // A new dictionary on every call, so concurrent searches never share or overwrite each
            // other's variables.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // Every variable is added even when its value is null, so the dictionary always holds
            // exactly ten keys. Dictionary.Add would throw on a repeated key, and each literal
            // here is distinct. Example: search "lamp" with locale and country null gives "search"
            // mapped to the String formatter's output, and "locale" and "country" mapped to null.
            variables.Add("search", FormatSearch(search));
            variables.Add("partnerId", FormatPartnerId(partnerId));
            variables.Add("productType", FormatProductType(productType));
            variables.Add("priceFilter", FormatPriceFilter(priceFilter));
            variables.Add("onSaleFilter", FormatOnSaleFilter(onSaleFilter));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("country", FormatCountry(country));
            variables.Add("os", FormatOs(os));
            variables.Add("paging", FormatPaging(paging));
            variables.Add("orderBy", FormatOrderBy(orderBy));
            // The id is the document's hash value and the operation name is fixed.
            // RequestStrategy.Default is chosen rather than one of the library's persisted-query
            // strategies.
            return new global::StrawberryShake.OperationRequest(
                id: ProductSearchQueryDocument.Instance.Hash.Value,
                name: "ProductSearch",
                document: ProductSearchQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Null maps to null without calling the formatter, so an omitted search reaches the
        /// request as a null variable. Any other string, the empty string included, goes through
        /// the String formatter.
        /// </summary>
        private object? FormatSearch(string value)
        {
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Same rule as FormatSearch: null stays null, and any other value, including an empty
        /// string, is formatted with the shared String formatter.
        /// </summary>
        private object? FormatPartnerId(string value)
        {
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// ProductType? is nullable. A null value skips the formatter; otherwise the value is
        /// passed as object, and boxing a non-null Nullable boxes the wrapped ProductType itself
        /// rather than the wrapper.
        /// </summary>
        private object? FormatProductType(global::Dorbeza.CosmosV2.ProductType? value)
        {
            if (value is null)
            {
                return null;
            }

            return _productTypeFormatter.Format(value);
        }

        /// <summary>
        /// A null price filter is sent as a null variable. A present value is boxed as its
        /// underlying type and handed to the formatter registered for ProductSearchPriceFilter.
        /// </summary>
        private object? FormatPriceFilter(global::Dorbeza.CosmosV2.ProductSearchPriceFilter? value)
        {
            if (value is null)
            {
                return null;
            }

            return _productSearchPriceFilterFormatter.Format(value);
        }

        /// <summary>
        /// Same pattern for the on-sale filter: null is kept as null, and a value is boxed and
        /// formatted by the ProductSearchOnSaleFilter formatter.
        /// </summary>
        private object? FormatOnSaleFilter(global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? value)
        {
            if (value is null)
            {
                return null;
            }

            return _productSearchOnSaleFilterFormatter.Format(value);
        }

        /// <summary>
        /// Locale uses the same String formatter as search and partnerId, and null is kept as null.
        /// </summary>
        private object? FormatLocale(string value)
        {
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Country is optional. Null stays null; otherwise the CountryCode formatter receives the
        /// boxed CountryCode value.
        /// </summary>
        private object? FormatCountry(global::Dorbeza.CosmosV2.CountryCode? value)
        {
            if (value is null)
            {
                return null;
            }

            return _countryCodeFormatter.Format(value);
        }

        /// <summary>
        /// Unlike the other Format methods there is no null branch: the parameter has no ? marker,
        /// and whatever os holds is always passed to the OperatingSystem formatter.
        /// </summary>
        private object? FormatOs(global::Dorbeza.CosmosV2.OperatingSystem value)
        {
            return _operatingSystemFormatter.Format(value);
        }

        /// <summary>
        /// PagingInput is compared with null, so it is a reference type here. Null is sent as a
        /// null variable rather than formatted.
        /// </summary>
        private object? FormatPaging(global::Dorbeza.CosmosV2.PagingInput value)
        {
            if (value is null)
            {
                return null;
            }

            return _pagingInputFormatter.Format(value);
        }

        /// <summary>
        /// The order input follows the same null rule: null becomes a null entry, and anything else
        /// is formatted as ProductSearchOrderByInput.
        /// </summary>
        private object? FormatOrderBy(global::Dorbeza.CosmosV2.ProductSearchOrderByInput value)
        {
            if (value is null)
            {
                return null;
            }

            return _productSearchOrderByInputFormatter.Format(value);
        }
    }
}
