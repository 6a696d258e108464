using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Common
{
    /// <summary>
    /// Checks a value against every rule registered under TFactory; the result is enabled when any rule failed, naming their messages
    /// </summary>
    public class RuleValidator<TFactory, TValue> : IMapper<TFactory, TValue> where TFactory : IResultFactory<TValue>
    {
        private readonly IEnumerable<TFactory> rules;

        public RuleValidator(IEnumerable<TFactory> rules)
        {
            this.rules = rules;
        }

        public IStringListFilter Map2(TValue value)
        {
            List<string> messages = rules.Select(x => x.CreateResult(value)).Where(x => x.Failure).Select(x => x.Message).ToList();
            return new StringListSetting(messages.Count > 0, messages);
        }
    }
}
