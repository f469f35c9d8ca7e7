create table visit (id integer, patient varchar(50), fee decimal(10,2))

insert into visit values (1, 'Ann', 30)

set @top = 2*20

insert into visit values (2, 'Bob', @top)
