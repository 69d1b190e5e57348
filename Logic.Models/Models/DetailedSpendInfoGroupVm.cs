/*
 * Groups spend details under one group id and friendly name, holding one DetailedSpendInfoVm per
 * article.
 */
using System.Collections.Generic;

namespace Logic.Models.Models
{
    public class DetailedSpendInfoGroupVm
    {
        public int GroupId { get; set; }
        public string GroupFriendlyName { get; set; }

        public List<DetailedSpendInfoVm> ArticleList { get; set; }
    }
}
