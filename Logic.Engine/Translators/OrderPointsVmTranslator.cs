/*
 * Maps a points record to OrderPointsVm. CreatedAt arrives as a tick count, becomes a DateTime of
 * unspecified kind and is converted to local time as if it were UTC. The numeric Status is cast
 * straight to BrandOperationStatusEnum, so an undefined number is kept as it is.
 */
using System;
using Logic.Models.Models;
using Services.Models.Models;
using Logic.Models.Enums;

namespace Logic.Engine.Translators
{
    internal class OrderPointsVmTranslator
    {
        internal static OrderPointsVm TranslateToModel(OrderPointsVmServiceModel item)
        {
            return new OrderPointsVm() 
            {
                CreatedAt = (new DateTime(item.CreatedAt)).ToLocalTime(),
                Id = item.Id,
                IdCustomer = item.IdCustomer,
                PointsAmount = item.PointsAmount,
                Status = (BrandOperationStatusEnum)item.Status
            };
        }
    }
}
