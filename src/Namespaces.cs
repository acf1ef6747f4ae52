// Named by using lines in Program.cs and AtsProgram.6.cs; no line uses a type from either.
namespace AtsScenarioProxy
{
}

namespace Blockly.Libs
{
}
